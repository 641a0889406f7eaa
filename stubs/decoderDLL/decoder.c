/* Stand-in shim for the native decoderDLL.dll that 011's DecoderH264 imports: initDecoder,
 * decodeFrame and closeDecoder, handed on to Debian's libavcodec (H.264) and libswscale.
 * It is not the original decoder. decodeFrame takes Annex-B H.264 (an access unit, or just the
 * sequence/picture parameter sets) and, when a picture comes out, writes it scaled to 640x480,
 * 32 bits per pixel in B,G,R,X byte order, top-down (stride 2560, 1228800 bytes in all), and sets
 * *outSize to that size; otherwise *outSize is 0. One decoder per process, as the managed side
 * expects. Built by make into libdecoderDLL.so, mapped for Mono by Brimeto.Sally.Common.Vision.dll.config. */
#include <stdint.h>
#include <string.h>
#include <libavcodec/avcodec.h>
#include <libswscale/swscale.h>

#define OUT_WIDTH 640
#define OUT_HEIGHT 480
#define OUT_STRIDE (OUT_WIDTH * 4)

static AVCodecContext *ctx;
static AVPacket *pkt;
static AVFrame *frame;
static struct SwsContext *sws;

void closeDecoder(void)
{
    sws_freeContext(sws);
    sws = NULL;
    av_frame_free(&frame);
    av_packet_free(&pkt);
    avcodec_free_context(&ctx);
}

int initDecoder(void)
{
    const AVCodec *codec = avcodec_find_decoder(AV_CODEC_ID_H264);

    closeDecoder();
    if (codec == NULL)
        return -1;
    ctx = avcodec_alloc_context3(codec);
    if (ctx == NULL)
        return -1;
    /* one thread and low delay: a frame's picture comes out of the call that decodes it */
    ctx->thread_count = 1;
    ctx->flags |= AV_CODEC_FLAG_LOW_DELAY;
    pkt = av_packet_alloc();
    frame = av_frame_alloc();
    if (pkt == NULL || frame == NULL || avcodec_open2(ctx, codec, NULL) < 0) {
        closeDecoder();
        return -1;
    }
    return 0;
}

void decodeFrame(const uint8_t *data, int size, int *outSize, uint8_t *out)
{
    *outSize = 0;
    if (ctx == NULL || size <= 0)
        return;
    /* av_new_packet adds the zeroed padding the parser reads past the end */
    if (av_new_packet(pkt, size) < 0)
        return;
    memcpy(pkt->data, data, size);
    if (avcodec_send_packet(ctx, pkt) < 0) {
        av_packet_unref(pkt);
        return;
    }
    av_packet_unref(pkt);
    while (avcodec_receive_frame(ctx, frame) == 0) {
        uint8_t *dst[4] = { out, NULL, NULL, NULL };
        int dstStride[4] = { OUT_STRIDE, 0, 0, 0 };

        sws = sws_getCachedContext(sws, frame->width, frame->height, frame->format,
                                   OUT_WIDTH, OUT_HEIGHT, AV_PIX_FMT_BGR0, SWS_BILINEAR, NULL, NULL, NULL);
        if (sws != NULL && sws_scale(sws, (const uint8_t *const *)frame->data, frame->linesize, 0, frame->height, dst, dstStride) > 0)
            *outSize = OUT_STRIDE * OUT_HEIGHT;
        av_frame_unref(frame);
    }
}

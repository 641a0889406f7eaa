/*
 * Fulfils IImageListener without acting on anything: Start, Stop and RegisterTransformation are
 * empty, and ImageReceived is raised with null only by the private TriggerImageReceived.
 */
namespace Brimeto.Brasatec.Driver.ServerBase.Features.Vision
{
    internal class DefaultImageListener
        : IImageListener
    {
        public event ImageReceivedDelegate ImageReceived;

        public void Start()
        {
        }

        public void Stop()
        {
        }

        private void TriggerImageReceived()
        {
            ImageReceived?.Invoke(null);
        }

        public void RegisterTransformation(Transformation transformation)
        {
        }
    }
}

using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Magnetometer
{
    public interface IBrasatecMagnetometerBeta : IBrasatecInterface
    {
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        event EventHandler<MagneticFieldEventArgs> MagneticFieldUpdate;

        StreamingState StreamingState { get; }

        IEnumerable<MagnetometerStreamingParameterType> ListSupportedParameters();

        bool IsSupported(MagnetometerStreamingParameterType type);

        IMagnetometerStreamingParameter CreateParameter(MagnetometerStreamingParameterType type);

        TMagnetometerStreamingParameter CreateParameter<TMagnetometerStreamingParameter>(
            MagnetometerStreamingParameterType<TMagnetometerStreamingParameter> type)
            where TMagnetometerStreamingParameter : IMagnetometerStreamingParameter;

        MagneticField GetMagneticField();

        void StartStreaming();

        void StartStreaming(IEnumerable<IMagnetometerStreamingParameter> parameters);

        IAsyncResult BeginStartStreaming(AsyncCallback callback, object state);

        IAsyncResult BeginStartStreaming(AsyncCallback callback);

        IAsyncResult BeginStartStreaming(IEnumerable<IMagnetometerStreamingParameter> parameters, AsyncCallback callback, object state);

        IAsyncResult BeginStartStreaming(IEnumerable<IMagnetometerStreamingParameter> parameters, AsyncCallback callback);

        void EndStartStreaming(IAsyncResult asyncResult);

        void StopStreaming();

        IAsyncResult BeginStopStreaming(AsyncCallback callback, object state);

        IAsyncResult BeginStopStreaming(AsyncCallback callback);

        void EndStopStreaming(IAsyncResult asyncResult);
    }
}

using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.StatusLight
{
    public interface IBrasatecStatusLight : IBrasatecInterface
    {
        IEnumerable<StatusLightType> ListSupportedStatusLightTypes();

        bool IsSupported(StatusLightType type);

        IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type);

        IStatusLightConfiguration CreateStatusLightConfiguration();

        IStatusLightConfiguration GetStatusLightConfiguration(StatusLightType type);

        IAsyncResult BeginGetStatusLightConfiguration(StatusLightType type, AsyncCallback asyncCallback, object state);

        IAsyncResult BeginGetStatusLightConfiguration(StatusLightType type, AsyncCallback asyncCallback);

        IStatusLightConfiguration EndGetStatusLightConfiguration(IAsyncResult asyncResult);

        void SetStatusLightConfiguration(IStatusLightConfiguration statusLightConfiguration);

        IAsyncResult BeginSetStatusLightConfiguration(IStatusLightConfiguration statusLightConfiguration, AsyncCallback asyncCallback, object state);

        IAsyncResult BeginSetStatusLightConfiguration(IStatusLightConfiguration statusLightConfiguration, AsyncCallback asyncCallback);

        void EndSetStatusLightConfiguration(IAsyncResult asyncResult);
    }
}

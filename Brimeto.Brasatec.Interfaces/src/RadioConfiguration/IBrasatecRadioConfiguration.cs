using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.RadioConfiguration
{
    public interface IBrasatecRadioConfiguration : IBrasatecInterface
    {
        IEnumerable<RadioMode> ListSupportedRadioModes();

        bool IsSupported(RadioMode mode);

        IRadioConfiguration CreateRadioConfiguration(RadioMode mode);

        IRadioConfiguration GetRadioConfiguration();

        IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback, object state);

        IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback);

        IRadioConfiguration EndGetRadioConfiguration(IAsyncResult asyncResult);

        void SetRadioConfiguration(IRadioConfiguration radioConfiguration);

        IAsyncResult BeginSetRadioConfiguration(IRadioConfiguration radioConfiguration, AsyncCallback asyncCallback, object state);

        IAsyncResult BeginSetRadioConfiguration(IRadioConfiguration radioConfiguration, AsyncCallback asyncCallback);

        void EndSetRadioConfiguration(IAsyncResult asyncResult);
    }
}

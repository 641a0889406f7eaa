using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Display
{
    public interface IBrasatecDisplayBeta : IBrasatecInterface
    {
        IButtonListener DefaultButtonListener { get; }

        void SetButtonListener(IButtonListener listener);

        IEnumerable<DisplayElementType> ListSupportedElementTypes();

        bool IsSupported(DisplayElementType type);

        IEnumerable<ButtonType> ListSupportedButtonTypes();

        bool IsSupported(ButtonType type);

        IDisplayElement CreateDisplayElement(DisplayElementType type);

        TDisplayElement CreateDisplayElement<TDisplayElement>(DisplayElementType<TDisplayElement> type)
            where TDisplayElement : IDisplayElement;

        void UpdateDisplay(IEnumerable<IDisplayElement> displayElements);

        IAsyncResult BeginUpdateDisplay(IEnumerable<IDisplayElement> displayElements, AsyncCallback callback, object state);

        IAsyncResult BeginUpdateDisplay(IEnumerable<IDisplayElement> displayElements, AsyncCallback callback);

        void EndUpdateDisplay(IAsyncResult asyncResult);

        void ClearDisplay();

        IAsyncResult BeginClearDisplay(AsyncCallback callback, object state);

        IAsyncResult BeginClearDisplay(AsyncCallback callback);

        void EndClearDisplay(IAsyncResult asyncResult);

        bool GetIllumination();

        IAsyncResult BeginGetIllumination(AsyncCallback callback, object state);

        IAsyncResult BeginGetIllumination(AsyncCallback callback);

        bool EndGetIllumination(IAsyncResult asyncResult);

        void SetIllumination(bool on);

        IAsyncResult BeginSetIllumination(bool on, AsyncCallback callback, object state);

        IAsyncResult BeginSetIllumination(bool on, AsyncCallback callback);

        void EndSetIllumination(IAsyncResult asyncResult);
    }
}

using Brimeto.Brasatec.Interfaces;
using System;

namespace Brimeto.Brasatec.Interfaces.Authentication
{
    /// <summary>
    /// This interface allows the setting of the instrument pin and puk.
    /// </summary>
    public interface IBrasatecAuthentication : IBrasatecInterface
    {
        /// <summary>
        /// Sets the pin that will be held in the instrument.
        /// </summary>
        /// <param name="pin">The pin.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">pin</exception>
        /// <exception cref="System.ArgumentNullException">pin</exception>
        void SetAuthenticationPin(string pin);

        /// <summary>
        /// Gets the pin that is currently in the instrument.
        /// </summary>
        /// <returns>The pin.</returns>
        string GetAuthenticationPin();

        /// <summary>
        /// Begins the sets the pin that will be held in the instrument.
        /// </summary>
        /// <param name="pin">The pin.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">pin</exception>
        /// <exception cref="System.ArgumentNullException">pin</exception>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        System.IAsyncResult BeginSetAuthenticationPin(string pin, AsyncCallback callback, object state);

        /// <summary>
        /// Begins the sets the pin that will be held in the instrument.
        /// </summary>
        /// <param name="pin">The pin.</param>
        /// <param name="callback">The callback.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">pin</exception>
        /// <exception cref="System.ArgumentNullException">pin</exception>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        System.IAsyncResult BeginSetAuthenticationPin(string pin, AsyncCallback callback);

        /// <summary>
        /// Ends the sets the pin that will be held in the instrument that was started with BeginSetAuthenticationPin.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>        
        void EndSetAuthenticationPin(System.IAsyncResult asyncResult);

        /// <summary>
        /// Begins the gets the pin that is currently in the instrument.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous operation.</returns>
        System.IAsyncResult BeginGetAuthenticationPin(AsyncCallback callback, object state);

        /// <summary>
        /// Begins the gets the pin that is currently in the instrument.
        /// </summary>
        /// <param name="asyncCallback">The callback.</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous operation.</returns>
        System.IAsyncResult BeginGetAuthenticationPin(AsyncCallback asyncCallback);

        /// <summary>
        /// Ends the gets the pin that is currently in the instrument that was started with BeginGetAuthenticationPin.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        /// <returns>A pin.</returns>
        string EndGetAuthenticationPin(System.IAsyncResult asyncResult);

        /// <summary>
        /// Gets the puk that is currently in the instrument.
        /// </summary>
        /// <returns>The puk.</returns>
        string GetAuthenticationPuk();

        /// <summary>
        /// Begins the gets the puk that is currently in the instrument.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous operation.</returns>
        System.IAsyncResult BeginGetAuthenticationPuk(AsyncCallback callback, object state);

        /// <summary>
        /// Begins the gets the puk that is currently in the instrument.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous operation.</returns>
        System.IAsyncResult BeginGetAuthenticationPuk(AsyncCallback callback);

        /// <summary>
        /// Ends the gets the puk that is currently in the instrument that was started with BeginGetAuthenticationPuk.
        /// </summary>
        /// <param name="asyncResult"> A reference to the outstanding asynchronous I/O request.</param>
        /// <returns>A puk.</returns>
        string EndGetAuthenticationPuk(System.IAsyncResult asyncResult);
    }
}

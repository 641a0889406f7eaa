/*
 * Reads an instrument error correction of a caller-chosen type, either blocking through GetError
 * or asynchronously through the Begin/End pair.
 */
using System;
using Brimeto.Brasatec.Interfaces.Corrections;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Corrections
{
	public interface IBrasatecCorrectionValues : IBrasatecInterface
	{
	    TInstrumentError GetError<TInstrumentError>() where TInstrumentError : IInstrumentError;
        /// <summary>
        /// Pass the returned IAsyncResult to EndGetError with the same type argument to get the
        /// error value.
        /// </summary>
        IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback, object state) where TInstrumentError : IInstrumentError;
        IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback) where TInstrumentError : IInstrumentError;
	    TInstrumentError EndGetError<TInstrumentError>(IAsyncResult asyncResult) where TInstrumentError : IInstrumentError;
	}
}

/*
 * Holds settings for an RTX correction source. The tectonic plate and the ITRF2008 epoch are both
 * settable. Candidate plates are looked up for given coordinates, either blocking or through
 * Begin/End.
 */
using System;
using System.Collections.Generic;
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
	public interface ICorrectionDataSourceRtxSettings : ICorrectionDataSource
	{
		TectonicPlate TectonicPlate
		{
			get;
			set;
		}

		/// <summary>
		/// Returns a sequence, so one location may yield no plates or several.
		/// </summary>
		IEnumerable<TectonicPlateInfo> GetTectonicPlates(Coordinates coordinates);

		IAsyncResult BeginGetTectonicPlates(Coordinates coordinates, AsyncCallback callback, object state);

		IAsyncResult BeginGetTectonicPlates(Coordinates coordinates, AsyncCallback callback);

		IEnumerable<TectonicPlateInfo> EndGetTectonicPlates(IAsyncResult asyncResult);

		IEnumerable<ITRF2008Epoch> ListSupportedITRFEpochs();

		ITRF2008Epoch Epoch
		{
			get;
			set;
		}
	}
}

/*
 * Extends a datum transformation with source and target reference frames and a tectonic plate
 * choice. A caller gets candidate plates for a position from GetTectonicPlates, either blocking or
 * through its Begin/End pair, and then assigns one of them to TectonicPlate.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System;
    using System.Collections.Generic;

    public interface IDatumTransformationTimeDependent : Brimeto.Brasatec.Interfaces.Gnss.Rtk.IDatumTransformation
    {
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.IReferenceFrameDefinition SourceFrame { get; }

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.IReferenceFrameDefinition TargetFrame { get; }

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlate TectonicPlate { get; set; }

        /// <summary>
        /// Check a ReferenceFrameEpoch against this list or IsSupported before assigning it to a
        /// frame definition.
        /// </summary>
        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.ReferenceFrameEpoch> ListSupportedReferenceFrameEpochs();

        bool IsSupported(Brimeto.Brasatec.Interfaces.Gnss.Rtk.ReferenceFrameEpoch referenceFrameEpoch);

        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlate> GetTectonicPlates(Brimeto.Brasatec.Interfaces.Gnss.Coordinates coordinates);

        IAsyncResult BeginGetTectonicPlates(Brimeto.Brasatec.Interfaces.Gnss.Coordinates coordinates, AsyncCallback callback, object state);

        IAsyncResult BeginGetTectonicPlates(Brimeto.Brasatec.Interfaces.Gnss.Coordinates coordinates, AsyncCallback callback);

        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlate> EndGetTectonicPlates(IAsyncResult asyncResult);
    }
}

/*
 * NTRIP settings variant whose source type is NTRIPWithVRSPosition. It carries coordinates given
 * at construction, which can later be replaced through the Coordinates property.
 */
using System;

using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceNTRIPWithVRSPositionSettings : CorrectionDataSourceNTRIPSettings, ICorrectionDataSourceNTRIPWithVRSPositionSettings
    {
        public CorrectionDataSourceNTRIPWithVRSPositionSettings(Coordinates coordinates)
        {
            // The base constructor runs first and sets the data format to RTCM23; this constructor
            // only stores the coordinates.
            _coordinates = coordinates;
        }

        #region ICorrectionDataSourceNTRIPWithVRSPositionSettings

        public override CorrectionDataSourceType Type
        {
            get
            {
                return CorrectionDataSourceType.NTRIPWithVRSPosition;
            }
        }

        private Coordinates _coordinates;
        public virtual Coordinates Coordinates
        {
            get
            {
                return _coordinates;
            }
            set
            {
                _coordinates = value;
            }
        }
        #endregion
    }
}

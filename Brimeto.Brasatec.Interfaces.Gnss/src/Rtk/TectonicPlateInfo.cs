namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// One tectonic plate found for a position: whether the position lies inside it and its
    /// distance to the plate.
    /// </summary>
    public class TectonicPlateInfo
    {
        public TectonicPlate TectonicPlate { get; set; }

        public bool Inside { get; set; }

        public double Distance { get; set; }
    }
}

/*
 * A reference frame given by a numeric id, an epoch kind and a numeric epoch, all of them
 * settable.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface IReferenceFrameDefinition
    {
        int ReferenceFrameId { get; set; }

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.ReferenceFrameEpoch ReferenceFrameEpoch { get; set; }

        double Epoch { get; set; }
    }
}

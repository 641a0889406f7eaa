namespace Brimeto.Brasatec.Interfaces.StatusLight
{
    public enum StatusLightType
    {
        GuideLight,
        BackLightUnit,
        Both
    }
}

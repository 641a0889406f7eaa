namespace Brimeto.Brasatec.DriverManagement
{
  public interface IIsvDetails
  {
    string IsvName { get; }
    string ApplicationId { get; }
  }

  public class IsvDetails : IIsvDetails
  {
    public IsvDetails(string isvName, string applicationId)
    {
      IsvName = isvName;
      ApplicationId = applicationId;
    }

    public string IsvName { get; private set; }
    public string ApplicationId { get; private set; }

    /// <summary>
    /// By default driver development is disabled. You must obtain unlocked driver development license from Brimeto StationU to be able to use this.
    /// </summary>
    public static readonly IIsvDetails Developer = new IsvDetails("Brimeto Survey", "dd151e93-0b8c-4148-ba41-0406ae6383cd");
  }
}

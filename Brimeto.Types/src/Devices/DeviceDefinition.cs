/*
 * Describes a device as a numeric type, a name and a list of interfaces, each interface being an
 * id and name pair fixed at construction. DeviceDefinition states the contract, and
 * DeviceDefinitionGeneral fills it from constructor arguments and AddInferface calls.
 */
using System.Collections.Generic;

namespace Brimeto.Types.Devices
{
  public class InterfaceDefinition
  {
    #region fields

    private int interfaceId;
    private string interfaceName = string.Empty;

    #endregion

    #region Constructor

    public InterfaceDefinition(int interfaceId, string interfaceName)
    {
      this.interfaceId = interfaceId;
      this.interfaceName = interfaceName;
    }

    #endregion

    #region Properties

    public int InterfaceId
    { get { return interfaceId; } }

    public string InterfaceName
    { get { return interfaceName; } }

    #endregion
  }

  public abstract class DeviceDefinition
  {

    #region Constructor

    public DeviceDefinition()
    {
    }

    #endregion

    #region Properties

    public abstract int DeviceType
    { get; }    


    public abstract string DeviceName
    { get; }
    

    public abstract InterfaceDefinition[] Interfaces
    { get; }

    #endregion
  }

  public class DeviceDefinitionGeneral : DeviceDefinition
  {
    #region fields

    protected List<InterfaceDefinition> interfaces = new List<InterfaceDefinition>();
    /// <summary>
    /// Both constructors overwrite these defaults, so -1 and the empty name are never seen after
    /// construction.
    /// </summary>
    protected int deviceType = -1;
    protected string deviceName = string.Empty;

    #endregion

    #region Constructor

    public DeviceDefinitionGeneral(int deviceType, string deviceName)
    {
      this.deviceType = deviceType;
      this.deviceName = deviceName;
    }

    /// <summary>
    /// List.AddRange throws ArgumentNullException when interfaces is null.
    /// </summary>
    public DeviceDefinitionGeneral(int deviceType, string deviceName, InterfaceDefinition[] interfaces)
      : this(deviceType, deviceName)
    { this.interfaces.AddRange(interfaces); }

    #endregion

    #region Properties

    public override int DeviceType
    { get { return deviceType; } }

    public override string DeviceName
    { get { return deviceName; } }


    /// <summary>
    /// Each call returns a fresh copy, so changing the returned array leaves the stored list
    /// unchanged; add entries through AddInferface instead.
    /// </summary>
    public override InterfaceDefinition[] Interfaces
    { get { return interfaces.ToArray(); } }

    #endregion

    #region public Methods

    /// <summary>
    /// Appends without checking for an existing id, so duplicate interfaces are kept.
    /// </summary>
    public void AddInferface(int interfaceId, string interfaceName)
    { this.interfaces.Add(new InterfaceDefinition(interfaceId, interfaceName)); }

    #endregion
  }
}

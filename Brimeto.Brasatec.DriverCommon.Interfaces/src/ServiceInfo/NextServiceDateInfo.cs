using System;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo
{
    using Brimeto.Brasatec.Interfaces.ServiceInfo;

    /// <summary>
    /// Date of the next service of the instrument.
    /// </summary>
    public class NextServiceDateInfo : INextServiceDateInfo
    {
        public ServiceInfoType ServiceInfoType
        {
            get
            {
                return ServiceInfoType.NextServiceDate;
            }
        }

        public DateTime Value { get; set; }
    }
}

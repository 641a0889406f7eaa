/*
 * Exception for a failed NTRIP start that records four failure flags and adds a text suffix for at
 * most one of them to the base message.
 */
using Brimeto.Brasatec;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
	public class NTRIPSetupException : BrasatecException
	{
		public bool HasSetupFailed
		{
			get;
			private set;
		}

		public bool IsAuthorizationFaulty
		{
			get;
			private set;
		}

		public bool IsMountpointWrong
		{
			get;
			private set;
		}

		public bool IsRoverOutsideVRSNetwork
		{
			get;
			private set;
		}

		public override string Message
		{
			get
			{
				string str = "";
				// Flags are checked in fixed priority order and only the first true one is shown;
				// with isAuthorizationFaulty and isMountpointWrong both true, Message ends in " -
				// Faulty Authorization". With no flag set, the base message is returned unchanged.
				if (HasSetupFailed)
				{
					str = " - Setup Failed";
				}
				else if (IsAuthorizationFaulty)
				{
					str = " - Faulty Authorization";
				}
				else if (IsMountpointWrong)
				{
					str = " - Wrong Mountpoint";
				}
				else if (IsRoverOutsideVRSNetwork)
				{
					str = " - Outside VRS Network";
				}
				return string.Concat(base.Message, str);
			}
		}

		public NTRIPSetupException(bool hasSetupFailed, bool isAuthorizationFaulty, bool isMountpointWrong, bool isRoverOutsideVRSNetwork) : base("Failed to start NTRIP", 0)
		{
			HasSetupFailed = hasSetupFailed;
			IsAuthorizationFaulty = isAuthorizationFaulty;
			IsMountpointWrong = isMountpointWrong;
			IsRoverOutsideVRSNetwork = isRoverOutsideVRSNetwork;
		}
	}
}

/*
 * Modem link parameter with an integer port and a PIN string.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
	public interface ILinkParameterControllerModemSettings : ILinkParameter
	{
		int Port
		{
			get;
			set;
		}

		string Pin
		{
			get;
			set;
		}
	}
}

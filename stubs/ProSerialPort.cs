// Stand-in for an outside serial protocol library's port; the program calls none of its members.
namespace BFDX.IO.Ports.Protocol_v1
{
	public class ProSerialPort
	{
	}
}

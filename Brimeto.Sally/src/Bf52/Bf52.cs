/*
 * Names trace mask bits, each a different single bit, and one function identifier.
 */
namespace Brimeto.Sally.Bf52
{
	
	
	public enum Bf52TraceBits : uint
	{
		
		Startup = 1, 
		
		RunTime = 2, 
		
		UsbDevice = 4, 
		
		Xnp = 8, 
		
		Router = 16, 
		
		Device = 32, 
		
		VariableArea = 64, 
	}
	
	public enum FunctionId : byte
	{
        SetRuntimeDataEventRate = 1,
	}
}

using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using System.Security;

namespace Dravorix.Plugins.IG.CIGI;

/// <summary>
/// Values start at zero in declared order; keep that order if they are exchanged with native code.
/// </summary>
public enum CIGI_MODE
{
	/// <summary>
	/// CIGI Host is idle.
	/// </summary>
	STANDBY = 0,
	/// <summary>
	/// Normal operating mode.
	/// </summary>
	OPERATE,
	/// <summary>
	/// Simulation is paused. A host data marked with Host Frame Id is received before sending the image generator data.
	/// </summary>
	DEBUG,
	/// <summary>
	/// No CIGI information is being sent or received.
	/// </summary>
	OFFLINE,
}

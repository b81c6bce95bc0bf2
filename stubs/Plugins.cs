// Stand-ins for outside plug-ins. Vectrosity, P31RestKit, Phoenix.Connect and Valnevex are imported by the
// game's files, which use no type of theirs here: empty namespaces satisfy the imports.
using System;

namespace Vectrosity { }
namespace P31RestKit { }
namespace Phoenix.Connect { }
namespace Valnevex { }

/// <summary>
/// Stand-in for the trusted-time plug-in: it reads the machine's UTC clock, which is taken as valid.
/// </summary>
public class UnbiasedTime
{
	public static readonly UnbiasedTime Instance = new UnbiasedTime();

	public bool IsValid
	{
		get { return true; }
	}

	public DateTime UtcNow()
	{
		return DateTime.UtcNow;
	}
}

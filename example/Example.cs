/*
 * Hooks the resolver to the directory named first, then loads each later assembly name, printing
 * its location or error.
 */
#:project ../src/AxisJoystick.csproj
using Ralsalin.AxisJoystick;

AxisAssemblyResolver.ProbeDir = args[0];
AppDomain.CurrentDomain.AssemblyResolve += AxisAssemblyResolver.Resolve;
AxisAssemblyResolver.Installed = true;
foreach (string name in args[1..]) {
	try {
		Console.WriteLine (AppDomain.CurrentDomain.Load (name).Location);
	} catch (Exception e) {
		Console.WriteLine (e.Message);
	}
}

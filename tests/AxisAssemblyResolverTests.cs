/*
 * Writes a minimal Probe.dll into a fresh temp directory, then checks that Resolve returns null
 * with no probe directory, for an absent name and for a malformed version, before loading through
 * the hooked event.
 */
#:package xunit.v3@3.2.2
#:project ../src/AxisJoystick.csproj
using System.Reflection;
using System.Reflection.Emit;
using Xunit;

namespace Ralsalin.AxisJoystick {
	public class AxisAssemblyResolverTests {
		[Fact]
		public void LoadsNamedDllFromProbeDir ()
		{
			string dir = Directory.CreateTempSubdirectory ().FullName;
			string path = Path.Combine (dir, "Probe.dll");
			var builder = new PersistedAssemblyBuilder (new AssemblyName ("Probe"), typeof (object).Assembly);
			builder.DefineDynamicModule ("Probe");
			builder.Save (path);
			AxisAssemblyResolver.ProbeDir = null;
			Assert.Null (AxisAssemblyResolver.Resolve (null, new ResolveEventArgs ("Probe")));
			AxisAssemblyResolver.ProbeDir = dir;
			Assert.Null (AxisAssemblyResolver.Resolve (null, new ResolveEventArgs ("Missing")));
			Assert.Null (AxisAssemblyResolver.Resolve (null, new ResolveEventArgs ("Probe, Version=x")));
			// Registering is needed so that Assembly.Load, when default probing fails, asks
			// Resolve, which should find Probe.dll in dir.
			AppDomain.CurrentDomain.AssemblyResolve += AxisAssemblyResolver.Resolve;
			Assert.Equal (path, Assembly.Load ("Probe").Location);
		}
	}
}

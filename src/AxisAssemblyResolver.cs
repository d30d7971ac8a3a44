/*
 * Answers assembly-resolve requests by loading a DLL named after the requested assembly from
 * ProbeDir; it returns null when ProbeDir is unset, no file matches, or parsing or loading throws.
 */
using System;

namespace Ralsalin.AxisJoystick {
	static class AxisAssemblyResolver {
		public static bool Installed = false;
		public static string ProbeDir;
		public static System.Reflection.Assembly Resolve (object sender, ResolveEventArgs args)
		{
			System.Reflection.AssemblyName name = null;
			string KSPPath = null;
			 /* make sure we have a path */
			if (string.IsNullOrEmpty (AxisAssemblyResolver.ProbeDir)) {
				return null;
			}

			try {
				name = new System.Reflection.AssemblyName (args.Name);

				/* the KSP path */
				KSPPath = System.IO.Path.Combine (AxisAssemblyResolver.ProbeDir, name.Name + ".dll");
				if (System.IO.File.Exists (KSPPath)) {
					return System.Reflection.Assembly.LoadFrom (KSPPath);	
				}
			

			}  catch (Exception) {
				
			}
			
			return null;
		}
	}
}

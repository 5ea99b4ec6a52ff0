// Stand-in for the Xamarin.Android runtime (Mono.Android): the JVM of this process, and the Java
// callable wrappers through which Java calls managed code. The real runtime runs on Android's VM
// and generates the wrappers at build time; here a JDK's JVM is started on first use, and a wrapper
// is generated and compiled with javac on a managed type's first instance.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Java.Interop {

	static unsafe class JavaVM {
		const int JNI_VERSION_1_8 = 0x00010008;
		// The invocation interface's slots (jni.h, JNIInvokeInterface_).
		const int GetEnvSlot = 6, AttachCurrentThreadAsDaemonSlot = 7;

		struct InitArgs {
			public int Version, OptionCount;
			public IntPtr* Options;
			public byte IgnoreUnrecognized;
		}

		internal static readonly string JavaHome = FindJavaHome ();
		internal static readonly string ClassFolder = Directory.CreateTempSubdirectory ("java-callable-wrappers").FullName;
		internal static readonly string ClassPath = string.Join (":", Directory.GetFiles (AppContext.BaseDirectory, "*.jar").Append (ClassFolder));
		static readonly IntPtr vm = Start ();
		[ThreadStatic] static IntPtr env;

		static string FindJavaHome ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home))
				return home;
			foreach (string folder in Environment.GetEnvironmentVariable ("PATH").Split (':')) {
				var javac = new FileInfo (Path.Combine (folder, "javac"));
				if (javac.Exists)
					return Path.GetDirectoryName (Path.GetDirectoryName ((javac.ResolveLinkTarget (true) ?? javac).FullName));
			}
			throw new InvalidOperationException ("No JDK found: set JAVA_HOME or put javac on PATH.");
		}

		static IntPtr Start ()
		{
			AppDomain.CurrentDomain.ProcessExit += (sender, e) => Directory.Delete (ClassFolder, true);
			IntPtr library = NativeLibrary.Load (Path.Combine (JavaHome, "lib", "server", "libjvm.so"));
			IntPtr* options = stackalloc IntPtr [4];
			options [0] = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + ClassPath);
			options [2] = Marshal.StringToCoTaskMemUTF8 ("-Xrs");
			options [1] = options [3] = IntPtr.Zero;
			var args = new InitArgs { Version = JNI_VERSION_1_8, OptionCount = 2, Options = options };
			IntPtr created, createdEnv;
			int result = ((delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>) NativeLibrary.GetExport (library, "JNI_CreateJavaVM")) (&created, &createdEnv, &args);
			if (result != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed: {result}");
			env = createdEnv;
			return created;
		}

		// This thread's JNIEnv*; a thread that Java doesn't know yet is attached as a daemon.
		internal static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				IntPtr* invoke = *(IntPtr**) vm;
				IntPtr e;
				if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [GetEnvSlot]) (vm, &e, JNI_VERSION_1_8) != 0
						&& ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [AttachCurrentThreadAsDaemonSlot]) (vm, &e, IntPtr.Zero) != 0)
					throw new InvalidOperationException ("The thread could not be attached to the JVM.");
				return env = e;
			}
		}
	}

	static class JavaCallableWrappers {
		static readonly Dictionary<Type, IntPtr> classes = new Dictionary<Type, IntPtr> ();

		// The Java class of a managed type: its own [Register] class, else its generated wrapper.
		internal static IntPtr ClassOf (Type type)
		{
			lock (classes) {
				if (!classes.TryGetValue (type, out IntPtr kls)) {
					var natives = new List<(string Name, string Signature, Delegate Callback)> ();
					string name = type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? Generate (type, natives);
					JNIEnv.FindClass (name, ref kls);
					if (natives.Count > 0)
						JNIEnv.RegisterNatives (kls, natives);
					classes [type] = kls;
				}
				return kls;
			}
		}

		// Writes and compiles a Java class that extends the nearest registered base, implements the
		// registered interfaces, and declares native each registered method that the type implements
		// or overrides, bound to the delegate that the member's connector returns.
		static string Generate (Type type, List<(string Name, string Signature, Delegate Callback)> natives)
		{
			Type baseType = type.BaseType;
			while (baseType.GetCustomAttribute<RegisterAttribute> (false) == null)
				baseType = baseType.BaseType;
			var body = new StringBuilder ();
			void Add (RegisterAttribute register, Type owner)
			{
				string[] connector = register.Connector.Split (':', 2);
				Type handlers = connector.Length > 1 ? Type.GetType (connector [1], true) : owner;
				var callback = (Delegate) handlers.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
				natives.Add ((register.Name, register.Signature, callback));
				int i = 1;
				var parameters = new List<string> ();
				while (register.Signature [i] != ')')
					parameters.Add (JavaType (register.Signature, ref i) + " p" + parameters.Count);
				i++;
				body.Append ($"\tpublic native {JavaType (register.Signature, ref i)} {register.Name} ({string.Join (", ", parameters)});\n");
			}
			foreach (MethodInfo method in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				MethodInfo declared = method.GetBaseDefinition ();
				RegisterAttribute register = declared.GetCustomAttribute<RegisterAttribute> (false);
				if (!string.IsNullOrEmpty (register?.Connector) && method.DeclaringType.GetCustomAttribute<RegisterAttribute> (false) == null)
					Add (register, declared.DeclaringType);
			}
			var interfaces = new List<string> ();
			foreach (Type iface in type.GetInterfaces ()) {
				RegisterAttribute register = iface.GetCustomAttribute<RegisterAttribute> (false);
				if (register == null)
					continue;
				interfaces.Add (register.Name.Replace ('/', '.'));
				foreach (MethodInfo method in iface.GetMethods ())
					Add (method.GetCustomAttribute<RegisterAttribute> (false), iface);
			}

			string simpleName = Regex.Replace (type.FullName, "[^A-Za-z0-9_]", "_");
			string source = Path.Combine (JavaVM.ClassFolder, "managed", simpleName + ".java");
			Directory.CreateDirectory (Path.GetDirectoryName (source));
			File.WriteAllText (source, $"package managed;\n\npublic class {simpleName} extends {baseType.GetCustomAttribute<RegisterAttribute> (false).Name.Replace ('/', '.')}"
					+ (interfaces.Count > 0 ? " implements " + string.Join (", ", interfaces) : "") + " {\n" + body + "}\n");
			var javac = new ProcessStartInfo (Path.Combine (JavaVM.JavaHome, "bin", "javac")) {
				ArgumentList = { "-cp", JavaVM.ClassPath, "-d", JavaVM.ClassFolder, source },
				RedirectStandardError = true,
			};
			using (Process process = Process.Start (javac)) {
				string errors = process.StandardError.ReadToEnd ();
				process.WaitForExit ();
				if (process.ExitCode != 0)
					throw new InvalidOperationException ($"javac failed on the callable wrapper of {type}:\n{errors}");
			}
			return "managed/" + simpleName;
		}

		// The Java type of the JNI type signature at signature[i], moving i past it.
		static string JavaType (string signature, ref int i)
		{
			char c = signature [i++];
			int primitive = "ZBCSIJFDV".IndexOf (c);
			if (primitive >= 0)
				return new [] { "boolean", "byte", "char", "short", "int", "long", "float", "double", "void" } [primitive];
			if (c == '[')
				return JavaType (signature, ref i) + "[]";
			int end = signature.IndexOf (';', i);
			string name = signature.Substring (i, end - i).Replace ('/', '.');
			i = end + 1;
			return name;
		}
	}
}

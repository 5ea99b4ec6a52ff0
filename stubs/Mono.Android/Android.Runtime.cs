// Stand-in for the Xamarin.Android runtime (Mono.Android): the types of Android.Runtime that the
// binding uses, beside JNIEnv.
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	// JNI's jvalue: one argument of a Call*MethodA.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly IntPtr l;

		public JValue (int value) : this () { i = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public static class JNINativeWrapper {
		static readonly ModuleBuilder module = AssemblyBuilder.DefineDynamicAssembly (
				new AssemblyName ("JNINativeWrapperDelegates"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JNINativeWrapperDelegates");

		// Native code can't call a generic delegate, so the same method is bound to a new
		// non-generic delegate type of the same signature.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Xamarin.Android's CreateDelegate wraps the call in a handler that passes a managed
			// exception on to Java. This stub only rebinds the same method, so an exception thrown
			// in the callback is not caught here.
			MethodInfo invoke = dlg.GetType ().GetMethod ("Invoke");
			Type type;
			lock (module) {
				TypeBuilder builder = module.DefineType ("JniDelegate" + Guid.NewGuid ().ToString ("N"), TypeAttributes.Public | TypeAttributes.Sealed, typeof (MulticastDelegate));
				builder.DefineConstructor (MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName,
						CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) }).SetImplementationFlags (MethodImplAttributes.Runtime);
				builder.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual,
						invoke.ReturnType, Array.ConvertAll (invoke.GetParameters (), p => p.ParameterType)).SetImplementationFlags (MethodImplAttributes.Runtime);
				type = builder.CreateType ();
			}
			return Delegate.CreateDelegate (type, dlg.Target, dlg.Method);
		}
	}
}

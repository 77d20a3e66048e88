/*
 * Declares managed entry points into the native bxsdk32.dll library for startup and shutdown,
 * virtual files and registry keys, global options and function hooks. SdkOptionScope ties the
 * isolation option to a using block, and GetOriginalDelegate turns a hook handle back into a
 * callable delegate. The hook calls share one handle: BoxedAppSDK_HookFunction returns it, and
 * BoxedAppSDK_EnableHook, BoxedAppSDK_UnhookFunction and GetOriginalDelegate take it.
 */
namespace BoxedAppSdk
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class NativeSdk
    {
        /// <summary>
        /// Turns the isolation option on while the scope is alive; wrap work in a using block so
        /// Dispose turns it off even if that work throws. The prior state is not saved, so with
        /// nested scopes the option is already off once the inner one is disposed, even while the
        /// outer one is still alive.
        /// </summary>
        public class SdkOptionScope : IDisposable
        {
            public SdkOptionScope()
            {
                BoxedAppSDK_EnableOption(OptionIsolation, true);
            }

            public void Dispose()
            {
                BoxedAppSDK_EnableOption(OptionIsolation, false);
            }
        }

        /// <summary>
        /// Field order follows the Win32 SECURITY_ATTRIBUTES layout, and C# structs lay out
        /// sequentially by default, so it marshals to native code field by field.
        /// </summary>
        public struct SecurityAttributes
        {
            public int Size;

            public IntPtr SecurityDescriptor;

            public int InheritHandle;
        }

        /// <summary>
        /// Option identifiers accepted by BoxedAppSDK_EnableOption and BoxedAppSDK_IsOptionEnabled.
        /// </summary>
        public const uint OptionIsolation = 1;

        public const uint OptionLogging = 2;

        public const uint OptionFileRedirect = 3;

        public const uint OptionRegistryRedirect = 4;

        public const uint OptionComHooks = 5;

        public const uint OptionHooks = 6;

        [DllImport("bxsdk32.dll", EntryPoint = "BoxedAppSDK_Init")]
        internal static extern bool BoxedAppSDK_Init();

        [DllImport("bxsdk32.dll", EntryPoint = "BoxedAppSDK_Exit")]
        internal static extern void BoxedAppSDK_Exit();

        [DllImport("bxsdk32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "BoxedAppSDK_CreateVirtualFile")]
        internal static extern IntPtr BoxedAppSDK_CreateVirtualFile(string fileName, DesiredAccess desiredAccess, ShareMode shareMode, IntPtr securityAttributes, CreationDisposition creationDisposition, FlagsAndAttributes flagsAndAttributes, IntPtr templateFile);

        [DllImport("bxsdk32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "BoxedAppSDK_RegisterCOMLibraryInVirtualRegistry")]
        internal static extern int BoxedAppSDK_RegisterCOMLibraryInVirtualRegistry(string path);

        [DllImport("bxsdk32.dll", CharSet = CharSet.Ansi, SetLastError = true, EntryPoint = "BoxedAppSDK_SetContext")]
        internal static extern void BoxedAppSDK_SetContext(string context);

        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_EnableOption")]
        internal static extern void BoxedAppSDK_EnableOption(uint option, bool enable);

        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_IsOptionEnabled")]
        internal static extern bool BoxedAppSDK_IsOptionEnabled(uint option);

        [DllImport("bxsdk32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "BoxedAppSDK_CreateVirtualFileBasedOnIStream")]
        internal static extern IntPtr BoxedAppSDK_CreateVirtualFileBasedOnIStream(string fileName, DesiredAccess desiredAccess, ShareMode shareMode, IntPtr securityAttributes, CreationDisposition creationDisposition, FlagsAndAttributes flagsAndAttributes, IntPtr templateFile, IStream stream);

        [DllImport("bxsdk32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "BoxedAppSDK_CreateVirtualRegKey")]
        internal static extern int BoxedAppSDK_CreateVirtualRegKey(int key, string subKey, int reserved, string className, RegistryOptions options, RegistryAccess access, SecurityAttributes securityAttributes, out int result, out RegistryDisposition disposition);

        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_GetOriginalFunction")]
        private static extern IntPtr BoxedAppSDK_GetOriginalFunction(IntPtr hook);

        /// <summary>
        /// Returns the hook handle used by the calls below; both delegates must stay referenced
        /// from managed code while the hook exists, because the marshaller does not keep them
        /// alive.
        /// </summary>
        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_HookFunction")]
        internal static extern IntPtr BoxedAppSDK_HookFunction(Delegate function, Delegate hook, bool enable);

        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_EnableHook")]
        public static extern bool BoxedAppSDK_EnableHook(IntPtr hook, bool enable);

        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_UnhookFunction")]
        public static extern bool BoxedAppSDK_UnhookFunction(IntPtr hook);

        /// <summary>
        /// Resolves the pre-hook function for a handle from BoxedAppSDK_HookFunction and wraps it
        /// as delegateType, so a hook can forward to the original code; delegateType must match
        /// that native signature.
        /// </summary>
        internal static Delegate GetOriginalDelegate(IntPtr hook, Type delegateType)
        {
            IntPtr functionPointer = BoxedAppSDK_GetOriginalFunction(hook);
            return Marshal.GetDelegateForFunctionPointer(functionPointer, delegateType);
        }
    }

}

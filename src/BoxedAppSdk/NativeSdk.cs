namespace BoxedAppSdk
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class NativeSdk
    {
        public class SdkOptionScope : System.IDisposable
        {
            public SdkOptionScope()
            {
                NativeSdk.BoxedAppSDK_EnableOption(OptionIsolation, true);
            }

            public void Dispose()
            {
                NativeSdk.BoxedAppSDK_EnableOption(OptionIsolation, false);
            }
        }

        public struct SdkRecord
        {
            public int Size;

            public IntPtr Handle;

            public int Flags;
        }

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
        internal static extern IntPtr BoxedAppSDK_CreateVirtualFile(string p0, NativeSdk.LJGWPPk6Hp70rsJXNn p1, NativeSdk.rxs2ecct5XwPwyY8FK p2, IntPtr p3, NativeSdk.cAGU83NXhZYHoArteN p4, NativeSdk.RV9kgX1haBwMtriIjg p5, IntPtr p6);

        [DllImport("bxsdk32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "BoxedAppSDK_RegisterCOMLibraryInVirtualRegistry")]
        internal static extern int BoxedAppSDK_RegisterCOMLibraryInVirtualRegistry(string p0);

        [DllImport("bxsdk32.dll", CharSet = CharSet.Ansi, SetLastError = true, EntryPoint = "BoxedAppSDK_SetContext")]
        internal static extern void BoxedAppSDK_SetContext(string p0);

        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_EnableOption")]
        internal static extern void BoxedAppSDK_EnableOption(uint p0, bool p1);

        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_IsOptionEnabled")]
        internal static extern bool BoxedAppSDK_IsOptionEnabled(uint p0);

        [DllImport("bxsdk32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "BoxedAppSDK_CreateVirtualFileBasedOnIStream")]
        internal static extern IntPtr BoxedAppSDK_CreateVirtualFileBasedOnIStream(string p0, NativeSdk.LJGWPPk6Hp70rsJXNn p1, NativeSdk.rxs2ecct5XwPwyY8FK p2, IntPtr p3, NativeSdk.cAGU83NXhZYHoArteN p4, NativeSdk.RV9kgX1haBwMtriIjg p5, IntPtr p6, IStream p7);

        [DllImport("bxsdk32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "BoxedAppSDK_CreateVirtualRegKey")]
        internal static extern int BoxedAppSDK_CreateVirtualRegKey(int p0, string p1, int p2, string p3, NativeSdk.lQO4wodC0A6oTlQSXy p4, NativeSdk.ISIVmfTlFVMOeWh99P p5, NativeSdk.SdkRecord p6, out int p7, out NativeSdk.M12JW78VtFWlLKl4Lw p8);

        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_GetOriginalFunction")]
        private static extern IntPtr BoxedAppSDK_GetOriginalFunction(IntPtr p0);

        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_HookFunction")]
        internal static extern IntPtr BoxedAppSDK_HookFunction(Delegate p0, Delegate p1, bool p2);

        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_EnableHook")]
        public static extern bool BoxedAppSDK_EnableHook(IntPtr p0, bool p1);

        [DllImport("bxsdk32.dll", SetLastError = true, EntryPoint = "BoxedAppSDK_UnhookFunction")]
        public static extern bool BoxedAppSDK_UnhookFunction(IntPtr p0);

        internal static Delegate GetOriginalDelegate(IntPtr hook, Type delegateType)
        {
            IntPtr functionPointer = BoxedAppSDK_GetOriginalFunction(hook);
            return Marshal.GetDelegateForFunctionPointer(functionPointer, delegateType);
        }
    }

}

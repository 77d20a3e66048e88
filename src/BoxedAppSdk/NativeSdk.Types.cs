/*
 * Declares seven uint-based enum types, none with named members, nested in the partial NativeSdk
 * class.
 */
namespace BoxedAppSdk
{
    internal sealed partial class NativeSdk
    {
        internal enum DesiredAccess : uint { }

        internal enum ShareMode : uint { }

        internal enum CreationDisposition : uint { }

        internal enum FlagsAndAttributes : uint { }

        internal enum RegistryOptions : uint { }

        internal enum RegistryAccess : uint { }

        internal enum RegistryDisposition : uint { }
    }
}

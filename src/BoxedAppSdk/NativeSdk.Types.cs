namespace BoxedAppSdk
{
    internal sealed partial class NativeSdk
    {
        internal enum LJGWPPk6Hp70rsJXNn : uint { }

        internal enum rxs2ecct5XwPwyY8FK : uint { }

        internal enum cAGU83NXhZYHoArteN : uint { }

        internal enum RV9kgX1haBwMtriIjg : uint { }

        internal enum lQO4wodC0A6oTlQSXy : uint { }

        internal enum ISIVmfTlFVMOeWh99P : uint { }

        internal enum M12JW78VtFWlLKl4Lw : uint { }
    }
}

namespace Selvorix.Flash
{
	#region using...

	using System.IO;
	using System.Reflection;

	#endregion using...

    /// <summary>
    /// This flash control implementation wraps the Macromedia Flash Player directly into the control.
    /// As such, the control has a dependency of that dll. 
    /// </summary>
    public class FlashControlEmbedded : FlashControlBase
    {
        /// <summary>
        /// Runs once, before first use. Init must precede the option and registry calls in
        /// CreateOcxFileSystemHook.
        /// </summary>
        static FlashControlEmbedded()
        {
            ExtractResourceToFile("Flash.ocx", OcxPath);
            BoxedAppSdk.NativeSdk.BoxedAppSDK_SetContext("BXSWFOBJ");
            BoxedAppSdk.NativeSdk.BoxedAppSDK_Init();
            CreateOcxFileSystemHook();
        }

        private static void CreateOcxFileSystemHook()
        {
            //Enable OCX file intercept globally.
            BoxedAppSdk.NativeSdk.BoxedAppSDK_EnableOption(BoxedAppSdk.NativeSdk.OptionIsolation, true);

            // FileMode.Create overwrites the file already extracted to OcxPath. This write is the
            // only step done with isolation enabled.
            using (Stream fs = new FileStream(OcxPath,FileMode.Create, FileAccess.Write))				
            {
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Namespace + ".Macromedia.FlashPlayer.dll");
                var buffer = new byte[stream.Length];
                stream.Read(buffer,0,(int)stream.Length);
                fs.Write(buffer, 0, (int)stream.Length);
                fs.Close();
            }

            //Disable OCX file intercept globally.
            BoxedAppSdk.NativeSdk.BoxedAppSDK_EnableOption(BoxedAppSdk.NativeSdk.OptionIsolation, false);

            //Register Ocx in the virtual registry
            BoxedAppSdk.NativeSdk.BoxedAppSDK_RegisterCOMLibraryInVirtualRegistry(OcxPath);
        }
    }
}

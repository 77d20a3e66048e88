using System.Reflection;
using System.Runtime.CompilerServices;

// Information about this assembly is defined by the following attributes. 
// Change them to the values specific to your project

[assembly: AssemblyTitle("Selvorix.Flash")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Jordan Miller")]
[assembly: AssemblyProduct("Selvorix.Flash")]
[assembly: AssemblyCopyright("Copyright ©  2014 Jordan Miller<br>This file is part of the Selvorix Shockwave ActiveX Control.<br>Please see https://www.codeplex.com/site/license for the license details.<br>Selvorix Shockwave ActiveX Control contains the Macromedia/Adobe Flash Player ActiveX Control by Macromedia Inc./Adobe Systems Inc.<br>See http://www.adobe.com/support/flashplayer/downloads.html for downloads and license details<br><br>For more information see http://flashcontrol.example.")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// The assembly version has the format {Major}.{Minor}.{Build}.{Revision}.
// The form "{Major}.{Minor}.*" will automatically update the build and revision,
// and "{Major}.{Minor}.{Build}.*" will update just the revision.
#if DEBUG
[assembly: AssemblyVersion("1.5.0.0")]
[assembly: AssemblyFileVersion("1.5.0.0")]
#else
[assembly: AssemblyVersion("1.5.0.0")]
[assembly: AssemblyFileVersion("1.5.0.0")]
#endif

using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Ministry.ImportExport")]
[assembly: AssemblyDescription("应用程序集信息，信息提示作用")]
[assembly: AssemblyConfiguration("Use \"Full Update\", to reflesh dll info timely.")]
[assembly: AssemblyCompany("FennoRex Studio")]
[assembly: AssemblyProduct("zalvaNex")]
[assembly: AssemblyCopyright("Copyright © 2013-2015")]
[assembly: AssemblyTrademark("QUAVANO®")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible
// to COM components.  If you need to access a type in this assembly from
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("692b2a23-4165-43a1-8ce2-4a5a706aaa32")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("1.0.*")]

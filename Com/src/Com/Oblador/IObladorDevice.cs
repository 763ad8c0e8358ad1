using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Oblador {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.oblador']/interface[@name='IObladorDevice']"
	[Register ("com/oblador/IObladorDevice", "", "Com.Oblador.IObladorDeviceInvoker")]
	public partial interface IObladorDevice : global::Android.OS.IInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.oblador']/interface[@name='IObladorDevice']/method[@name='readToFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("readToFile", "(Ljava/lang/String;)Ljava/lang/String;", "GetReadToFile_Ljava_lang_String_Handler:Com.Oblador.IObladorDeviceInvoker, Com.Calsato")]
		string ReadToFile (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.oblador']/interface[@name='IObladorDevice']/method[@name='writeToFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("writeToFile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWriteToFile_Ljava_lang_String_Ljava_lang_String_Handler:Com.Oblador.IObladorDeviceInvoker, Com.Calsato")]
		void WriteToFile (string p0, string p1);

	}
}

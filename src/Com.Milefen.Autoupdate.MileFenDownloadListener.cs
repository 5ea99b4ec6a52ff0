using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milefen.Autoupdate {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenDownloadListener']"
	[Register ("com/milefen/autoupdate/MileFenDownloadListener", "", "Com.Milefen.Autoupdate.MileFenDownloadListenerInvoker")]
	public interface MileFenDownloadListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenDownloadListener']/method[@name='onDownloadEnd' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onDownloadEnd", "(ILjava/lang/String;)V", "GetOnDownloadEnd_ILjava_lang_String_Handler:Com.Milefen.Autoupdate.MileFenDownloadListenerInvoker, ZenvoBex.Android.AutoUpdate")]
		void OnDownloadEnd (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenDownloadListener']/method[@name='onDownloadStart' and count(parameter)=0]"
		[Register ("onDownloadStart", "()V", "GetOnDownloadStartHandler:Com.Milefen.Autoupdate.MileFenDownloadListenerInvoker, ZenvoBex.Android.AutoUpdate")]
		void OnDownloadStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenDownloadListener']/method[@name='onDownloadUpdate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onDownloadUpdate", "(I)V", "GetOnDownloadUpdate_IHandler:Com.Milefen.Autoupdate.MileFenDownloadListenerInvoker, ZenvoBex.Android.AutoUpdate")]
		void OnDownloadUpdate (int p0);

	}

}

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milefen.Autoupdate {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenUpdateListener']"
	[Register ("com/milefen/autoupdate/MileFenUpdateListener", "", "Com.Milefen.Autoupdate.MileFenUpdateListenerInvoker")]
	public interface MileFenUpdateListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenUpdateListener']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.milefen.autoupdate.UpdateInfo']]"
		[Register ("onResult", "(ILcom/milefen/autoupdate/UpdateInfo;)V", "GetOnResult_ILcom_milefen_autoupdate_UpdateInfo_Handler:Com.Milefen.Autoupdate.MileFenUpdateListenerInvoker, ZenvoBex.Android.AutoUpdate")]
		void OnResult (int p0, global::Com.Milefen.Autoupdate.UpdateInfo p1);

	}

}

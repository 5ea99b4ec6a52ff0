/*
 * Tests the bound UpdateInfo, UpdateType and Version, whose instances are backed by Java objects
 * through JNIEnv. Each test builds or fetches wrappers and asserts on what comes back. The
 * assertions cover values written then read back, the enum constants, and a Java exception from a
 * bad enum name that surfaces as an InvalidOperationException.
 */
using System;
using System.Linq;
using Com.Milefen.Autoupdate;
using Xunit;

namespace ZenvoBex.Android.AutoUpdate.Tests {

	public class UpdateInfoTests {
		[Fact]
		public void EveryFieldIsSetAndReadBackThroughJava ()
		{
			var info = new UpdateInfo {
				DownloadUrl = "https://updates.test/app.apk", FileMd5 = "9e107d9d372bb6826bd81d3542a419d6", UpdateDetail = "Fixes",
				UpdateType = UpdateType.Force, UpdateVersion = "2.1.0", UpdateVersionCode = "210",
			};
			// This value goes through a setter method rather than a property, and GetUpdateInfo
			// reads it back in the comparison below.
			info.SetUpdateInfo ("{\"v\":210}");

			Assert.Equal (new object [] { "https://updates.test/app.apk", "9e107d9d372bb6826bd81d3542a419d6", "Fixes", UpdateType.Force, "2.1.0", "210", "{\"v\":210}" },
				new object [] { info.DownloadUrl, info.FileMd5, info.UpdateDetail, info.UpdateType, info.UpdateVersion, info.UpdateVersionCode, info.GetUpdateInfo () });

			// Both a string property and an enum property must accept null and give null back.
			info.DownloadUrl = null;
			info.UpdateType = null;
			Assert.Null (info.DownloadUrl);
			Assert.Null (info.UpdateType);
		}
	}

	public class UpdateTypeTests {
		[Fact]
		public void ConstantsValueOfAndValuesAreJavasEnum ()
		{
			var constants = new [] { UpdateType.NoNeed, UpdateType.Recommend, UpdateType.Force, UpdateType.UpdateDirect };

			// Java.Lang.Object overrides no Equals here, so Distinct counts wrapper references. A
			// count of four means no two constants share one wrapper.
			Assert.Equal (4, constants.Distinct ().Count ());
			// The test uses Same rather than Equal, because ValueOf must return the very wrapper
			// that UpdateType.Force holds.
			Assert.Same (UpdateType.Force, UpdateType.ValueOf ("Force"));
			Assert.Equal (constants, UpdateType.Values ());
		}

		[Fact]
		public void ValueOfAWrongNameThrowsJavasMessageAndTheNextCallWorks ()
		{
			// JNIEnv's Check clears the pending Java exception and throws with its toString text,
			// which is what the message check below matches.
			var error = Assert.Throws<InvalidOperationException> (() => UpdateType.ValueOf ("Nope"));

			Assert.Contains ("No enum constant com.milefen.autoupdate.UpdateType.Nope", error.Message);
			// A successful JNI call right after the failure shows that the earlier Java exception
			// left nothing pending.
			Assert.Same (UpdateType.Recommend, UpdateType.ValueOf ("Recommend"));
		}
	}

	public class VersionTests {
		[Fact]
		public void VersionComesFromTheJavaLibrary ()
		{
			using var version = new Com.Milefen.Autoupdate.Version ();

			Assert.Equal ("1.0.0", Com.Milefen.Autoupdate.Version.GetVersion ());
			// A non-zero handle shows that the constructor created a Java peer.
			Assert.NotEqual (IntPtr.Zero, version.Handle);
		}
	}
}

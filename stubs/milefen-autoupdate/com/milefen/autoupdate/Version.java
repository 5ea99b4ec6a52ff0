// Stand-in for the Java library com.milefen.autoupdate: the library's version.
package com.milefen.autoupdate;

public class Version {
	public static String getVersion() { return "1.0.0"; }
}

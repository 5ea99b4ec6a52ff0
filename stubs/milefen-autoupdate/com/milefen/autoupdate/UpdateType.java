// Stand-in for the Java library com.milefen.autoupdate: the kinds of update the SDK reports.
package com.milefen.autoupdate;

public enum UpdateType {
	NoNeed, Recommend, Force, UpdateDirect
}

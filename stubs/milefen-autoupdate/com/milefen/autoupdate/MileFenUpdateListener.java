// Stand-in for the Java library com.milefen.autoupdate: what the SDK calls with an update check's result.
package com.milefen.autoupdate;

public interface MileFenUpdateListener {
	void onResult(int code, UpdateInfo info);
}

// Stand-in for the Java library com.milefen.autoupdate: what the SDK calls while it downloads an update.
package com.milefen.autoupdate;

public interface MileFenDownloadListener {
	void onDownloadStart();
	void onDownloadUpdate(int progress);
	void onDownloadEnd(int code, String path);
}

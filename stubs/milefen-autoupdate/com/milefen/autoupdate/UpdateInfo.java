// Stand-in for the Java library com.milefen.autoupdate, which no registry serves: the update
// description that the SDK hands to the app, with just the members that the binding calls.
package com.milefen.autoupdate;

public class UpdateInfo {
	private String downloadUrl;
	private String fileMd5;
	private String updateDetail;
	private UpdateType updateType;
	private String updateVersion;
	private String updateVersionCode;
	private String updateInfo;

	public String getDownloadUrl() { return downloadUrl; }
	public void setDownloadUrl(String value) { downloadUrl = value; }
	public String getFileMd5() { return fileMd5; }
	public void setFileMd5(String value) { fileMd5 = value; }
	public String getUpdateDetail() { return updateDetail; }
	public void setUpdateDetail(String value) { updateDetail = value; }
	public UpdateType getUpdateType() { return updateType; }
	public void setUpdateType(UpdateType value) { updateType = value; }
	public String getUpdateVersion() { return updateVersion; }
	public void setUpdateVersion(String value) { updateVersion = value; }
	public String getUpdateVersionCode() { return updateVersionCode; }
	public void setUpdateVersionCode(String value) { updateVersionCode = value; }
	public String getUpdateInfo() { return updateInfo; }
	public void setUpdateInfo(String value) { updateInfo = value; }
}

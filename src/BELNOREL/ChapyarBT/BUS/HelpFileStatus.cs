namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// Where a help file stands in its download.
	/// </summary>
	public enum HelpFileStatus {
		New,
		AlreadyExist,
		Downloading,
		downloaded,
		need_to_download,
		cancel,
		download_completed,
		waiting_to_delete_to_update,
		DownloadComplete
	}
}

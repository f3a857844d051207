namespace TDTK {
	public enum AdsMesType{
		SHOW_REQUEST, WATCH_OK, VIDEO_NOT_LOAD, VIDEO_SKIP
	}
}

using UnityEngine;

public class PickerController : MonoBehaviour {

	public ColorPicker picker;
    public Controller controller;
	public bool canPickColor;
	private float timer;
    public bool ads = true;
	// Use this for initialization
	void Start () {
		// A 1080-wide screen gives size 360, hidden 120, and a start 120 below the top.
		int size = Screen.width/3;
		picker.sizeHidden = size/3;
		picker.sizeFull = size;
		picker.startPos = new Vector2(0, Screen.height - picker.sizeHidden);
	}
	
	// Update is called once per frame
	void Update () {
		if(timer>0) {
			timer-=Time.deltaTime;
			// Relocks only when a running countdown reaches zero.
			if(timer<=0) {
				canPickColor = false;
			}
		}
	}

	public void ShowPicker() {
		picker.gameObject.SetActive(true);
	}

	public void HidePicker() {
		picker.gameObject.SetActive(false);
	}
	
	void OnSetColor(Color color) {

		if(canPickColor || !ads) {
			controller.Colorize(color);
		}else {
			// Replaces any earlier callback before requesting the video.
			AdsController.Instance().onVideoFinished = VideoFinished;
			AdsController.Instance().TryToShowVideoBanner();
		}
	}

	void OnGetColor(ColorPicker picker) {
		// Notify the picker of the color to pick
		picker.NotifyColor(controller.baseColor);
	}

	public void VideoFinished() {
		canPickColor = true;
		// 30 sec can use without looking ad
		timer = 30;
    }
}

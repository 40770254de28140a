#!/usr/bin/env dotnet
#:include ../src/*.cs
// Stand-in for Unity, the color picker and the ad service, playing the scene.
using static System.Reflection.BindingFlags;
using UnityEngine;

var picker = new ColorPicker();
var script = new PickerController { picker = picker, controller = new Controller() };
script.SendMessage("Start");
while (Console.ReadLine() is string line) {
	var words = line.Split();
	var numbers = words[1..].Select(float.Parse).ToArray();
	if (numbers is [var seconds]) Time.deltaTime = seconds;
	script.SendMessage(words[0], numbers is [var r, var g, var b] ? new Color(r, g, b) : picker);
	Console.WriteLine(new { picker.sizeFull, picker.startPos, picker.gameObject.activeSelf, script.canPickColor, script.controller.baseColor, picker.color });
}

public class ColorPicker : MonoBehaviour {
	public int sizeFull, sizeHidden;
	public Vector2 startPos;
	public Color color;
	public void NotifyColor(Color color) { this.color = color; }
}

class AdsController {
	static AdsController instance = new();
	public Action onVideoFinished;
	public static AdsController Instance() { return instance; }
	public void TryToShowVideoBanner() { onVideoFinished(); }
}

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject = new();
		public void SendMessage(string methodName, object value = null) {
			var method = GetType().GetMethod(methodName, Public | NonPublic | Instance);
			method?.Invoke(this, method.GetParameters().Any() ? [value] : null);
		}
	}

	public class GameObject {
		public bool activeSelf = true;
		public void SetActive(bool value) { activeSelf = value; }
	}

	static class Screen { public static int width = 1080, height = 1920; }
	static class Time { public static float deltaTime; }
	public record struct Vector2(float x, float y);
	public record struct Color(float r, float g, float b, float a = 1);
}

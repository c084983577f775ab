// Stand-in for LeanTween: the calls AutoScrollRect makes, tweening on the engine stand-in's frames.
using System;
using UnityEngine;

public enum LeanTweenType { linear }

public static class LeanTween {
	public static void init() { }

	public static LTDescr value(GameObject gameObject, Action<float> onUpdate, float from, float to, float time) {
		LTDescr tween = gameObject.AddComponent<LTDescr>();
		(tween.onUpdate, tween.from, tween.to, tween.time) = (onUpdate, from, to, time);
		return tween;
	}
}

public class LTDescr : MonoBehaviour {
	internal Action<float> onUpdate;
	internal float from, to, time;
	float delay, passed;
	bool loop;

	public LTDescr setDelay(float delay) { this.delay = delay; return this; }
	public LTDescr setLoopClamp() { loop = true; return this; }
	/// <summary>
	/// This stub ignores the ease type, so every tween runs linearly, whereas LeanTween applies the
	/// chosen curve.
	/// </summary>
	public LTDescr setEase(LeanTweenType ease) => this;

	void Update() {
		passed += Time.deltaTime;
		if (passed < delay) return;
		float t = loop ? (passed - delay) % time : Math.Min(passed - delay, time);
		onUpdate(from + (to - from) * t / time);
	}
}

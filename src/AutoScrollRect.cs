/*
 * Scrolls the attached ScrollRect from top to bottom over scrollTime seconds, then jumps back to
 * the top and repeats.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(ScrollRect))]
public class AutoScrollRect : MonoBehaviour {

	private ScrollRect rect;

	public float scrollTime;

	void Start() {
		rect = GetComponent<ScrollRect>();

		// LeanTween must be initialised before the value tween below is created.
		LeanTween.init();

		// Tweens from 1 (top) to 0 (bottom) after 0.5 s; clamp looping restarts at 1 instead of
		// reversing.
		LeanTween.value(gameObject, UpdateScrollRect, 1f, 0f, scrollTime).setDelay(0.5f).setLoopClamp().setEase(LeanTweenType.linear);
	}

	void UpdateScrollRect(float val) {
		rect.verticalNormalizedPosition = val;
	}
}

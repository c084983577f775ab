/*
 * Serializable set of sprites for a monster's idle, damage and dead states.
 */
using UnityEngine;

[System.Serializable]
public class MonsterAnimation {
	public Sprite idle;
	public Sprite damage;
	public Sprite dead;
}

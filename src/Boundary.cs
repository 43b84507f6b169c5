/*
 * Serializable pair of corner points, editable in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class Boundary
{
	public Vector2 min;
	public Vector2 max;
}

/*
 * Declares a trail section holding a point, an up direction and a time, plus an asset that stores
 * dependence strings.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

internal class TronTrailSection
{
	public Vector3 point;
	public Vector3 upDir;
	public float time = 0f;

	public TronTrailSection()
	{
	}

	public TronTrailSection(Vector3 p, float t)
	{
		point = p;
		this.time = t;
	}
}

[System.Serializable]
public class DependenceList : ScriptableObject
{
    public List<string> dependenceList = new List<string>();
}

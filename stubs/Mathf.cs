// Plain stand-in for the Unity engine.
using System;

namespace UnityEngine;

public static class Mathf
{
	public const float Rad2Deg = (float)(180 / Math.PI);
	public static float Sin(float f) => (float)Math.Sin(f);
	public static float Cos(float f) => (float)Math.Cos(f);
	public static float Sqrt(float f) => (float)Math.Sqrt(f);
	public static float Atan2(float y, float x) => (float)Math.Atan2(y, x);
	public static float Round(float f) => (float)Math.Round(f);
}

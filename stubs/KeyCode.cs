// Plain stand-in for the Unity engine.
namespace UnityEngine;

public enum KeyCode { None, Escape, Space }

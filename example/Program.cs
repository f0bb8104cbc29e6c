// The example start: it does the engine's part. It registers the scenes and prefabs, loads "MainMenu",
// then reads one command a line from standard input and runs a frame after each (see README.md).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	const float FRAME = 1 / 30f;

	public static void Main()
	{
		Scenes.Register();
		Application.LoadLevel("MainMenu");
		while (PlayerLoop.Frame(FRAME)) { }
		string line;
		while (Application.isPlaying && (line = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			try
			{
				Run(line.Trim());
			}
			catch (Exception e)
			{
				Console.WriteLine("error: " + (e.InnerException ?? e).Message);
			}
			// After a scene load, one more frame starts the new scene.
			while (PlayerLoop.Frame(FRAME)) { }
		}
	}

	static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string rest = words.Length > 0 ? line.Substring(words[0].Length).Trim() : "";
		switch (words.FirstOrDefault())
		{
			case null: return;
			case "key": Input.keyDown = Enum.Parse<KeyCode>(rest, true); return;
			case "press":
			case "move":
			case "release":
				Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]));
				Input.mouseDown = words[0] == "press";
				Input.mouseUp = words[0] == "release";
				Input.mouseHeld = !Input.mouseUp;
				return;
			case "type": GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<InputField>().Last().text = rest; return;
			case "wait":
				for (float t = FRAME; t < float.Parse(rest); t += FRAME) PlayerLoop.Frame(FRAME);
				return;
			case "load": Application.LoadLevel(rest); return;
			case "show":
				foreach (GameObject g in GameObject.all.Where(g => g.transform.parent == null)) Show(g, "");
				return;
		}
		Call(words[0], words[1], words.Skip(2).ToArray());
	}

	// NAME MEMBER [VALUE]: NAME is an object of the scene (the newest of that name) or a static value
	// of the project, such as PlayerInfo.COIN.
	static void Call(string name, string member, string[] values)
	{
		var targets = new List<(object, Type)>();
		GameObject found = GameObject.all.LastOrDefault(g => g.name == name);
		if (found != null)
			targets.AddRange(found.components.Select(c => ((object)c, c.GetType())));
		else
		{
			string[] path = name.Split('.');
			Type type = typeof(MainMenu).Assembly.GetType(path[0]) ?? throw new Exception("no object or class " + path[0]);
			object target = null;
			foreach (string field in path.Skip(1))
			{
				target = type.GetField(field).GetValue(target);
				type = target.GetType();
			}
			targets.Add((target, type));
		}
		foreach ((object target, Type type) in targets)
		{
			MethodInfo method = type.GetMethods().FirstOrDefault(m => m.Name == member && m.GetParameters().Length == values.Length);
			if (method != null)
			{
				ParameterInfo[] parameters = method.GetParameters();
				object result = method.Invoke(target, values.Select((v, i) => Parse(v, parameters[i].ParameterType)).ToArray());
				if (method.ReturnType != typeof(void)) Console.WriteLine("= " + result);
				return;
			}
			FieldInfo field = type.GetField(member);
			PropertyInfo property = type.GetProperty(member);
			if (field != null && values.Length > 0) field.SetValue(target, Parse(values[0], field.FieldType));
			else if (field != null || property != null) Console.WriteLine("= " + (field?.GetValue(target) ?? property.GetValue(target)));
			else continue;
			return;
		}
		throw new Exception("no " + member + " on " + name);
	}

	// A number, a word or an enum value; an object from its constructor's values, split by ',' (an array's
	// items by ';'), such as "0,0;3,0;3,2" for an LPath.
	static object Parse(string value, Type type)
	{
		if (type.IsEnum) return Enum.Parse(type, value, true);
		if (type.IsPrimitive || type == typeof(string)) return Convert.ChangeType(value, type);
		if (type.IsArray)
		{
			string[] items = value.Split(';');
			Array array = Array.CreateInstance(type.GetElementType(), items.Length);
			for (int i = 0; i < items.Length; i++) array.SetValue(Parse(items[i], type.GetElementType()), i);
			return array;
		}
		ConstructorInfo constructor = type.GetConstructors()[0];
		ParameterInfo[] parameters = constructor.GetParameters();
		string[] parts = parameters.Length == 1 ? new[] { value } : value.Split(',');
		return constructor.Invoke(parameters.Select((p, i) => i < parts.Length ? Parse(parts[i], p.ParameterType) : p.DefaultValue).ToArray());
	}

	// Every active object with its position, texts, images (sprite and fill), input text and line points.
	static void Show(GameObject g, string indent)
	{
		if (!g.activeSelf) return;
		string line = indent + g.name + " (" + g.transform.position.x + ", " + g.transform.position.y + ")";
		foreach (Component c in g.components)
		{
			if (c is Text text) line += " \"" + text.text.Replace("\n", " | ") + "\"";
			if (c is Image image) line += " [" + image.sprite?.name + " fill " + image.fillAmount + "]";
			if (c is InputField input) line += " input \"" + input.text + "\"";
			if (c is LineRenderer l)
				for (int i = 0; i < l.positionCount; i++) line += " " + l.GetPosition(i);
		}
		Console.WriteLine(line);
		foreach (Transform child in g.transform.children) Show(child.gameObject, indent + "  ");
	}
}

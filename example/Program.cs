using UnityEngine;

// The engine's part: builds the button named by the first argument, starts it and taps it.
public static class Program {
	public static LevelButton Button(string name)
	{
		Transform button = new Transform(name), text = new Transform("Text");
		text.Add(new TextMesh());
		button.children.Add(text);
		return button.Add(new LevelButton());
	}

	static void Main(string[] args)
	{
		LevelButton button = Button(args[0]);
		button.SendMessage("Start");
		Console.WriteLine("Label: " + button.transform.FindChild("Text").GetComponent<TextMesh>().text);
		button.SendMessage("OnMouseDown");
	}
}

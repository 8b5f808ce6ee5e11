/*
 * Reads one command per line from standard input and drives a scene with it until input ends or a
 * line reads quit, then sends the quit message. A malformed number or a missing word prints the
 * usage line instead of ending the loop.
 */
using System;
using System.Globalization;

/// <summary>
/// The start: builds the scene, then reads one command a line from standard input.
/// </summary>
public static class program
{
	public static void Main()
	{
		scene game = new scene();
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			// The limit of 3 keeps the rest of the line as the third word, so "type PromoField a
			// b" types "a b".
			string[] words = line.Trim().Split(' ', 3);
			try
			{
				if (words[0] == "tap")
					game.press("MoneyButton", float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
				else if (words[0] == "press" && !game.press(words[1]))
					Console.WriteLine(words[1] + " is not on screen");
				else if (words[0] == "type" && !game.type(words[1], words.Length > 2 ? words[2] : ""))
					Console.WriteLine(words[1] + " is not a text on screen");
				else if (words[0] == "frames")
					game.frames(int.Parse(words[1]));
				else if (words[0] == "show")
					game.show(Console.Out);
				else if (words[0] != "press" && words[0] != "type" && words[0] != "")
					Console.WriteLine("commands: tap X Y, press NAME, type NAME TEXT, frames N, show, quit");
			}
			catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException)
			{
				Console.WriteLine("commands: tap X Y, press NAME, type NAME TEXT, frames N, show, quit");
			}
		}
		// This runs after both end-of-input and quit, and the progress tests rely on it to save.
		game.send("OnApplicationQuit");
	}
}

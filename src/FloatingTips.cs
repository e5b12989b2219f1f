/*
 * Shows a tip by printing its text on its own console line.
 */
using System;

public static class FloatingTips {
	public static void Show(string text) {
		Console.WriteLine(text);
	}
}

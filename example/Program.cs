/*
 * Sets yellow on blue, then red, printing whether each call succeeded, and finally restores a
 * light grey foreground on a black background.
 */
using System;
using Rockabilly.Common.ConsoleColorSystem;

bool set = ConsoleColorSystem.SetColor(ConsoleColorSystem.Background.Blue | ConsoleColorSystem.Foreground.Yellow);
Console.WriteLine("Yellow on blue: " + set);
set = ConsoleColourSystem.SetColour(ConsoleColourSystem.Foreground.Red);
Console.WriteLine("Red: " + set);
ConsoleColorSystem.SetColor(ConsoleColorSystem.Background.Black | ConsoleColorSystem.Foreground.LightGrey);

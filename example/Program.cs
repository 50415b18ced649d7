// Starts the game at its splash scene and plays it on standard input, one line a frame.
using System;
using UnityEngine;

Engine engine = new Engine (Console.Out);
engine.LoadScene ("SplashScene");
engine.Print ();
string line;
while (!Application.quitRequested && (line = Console.ReadLine ()) != null) {
	engine.Frame (line);
}

// Plays the Unity engine's part; README.md gives its arguments.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Runs the game's scripts without the engine: it fills and prints a menu's twelve texts, then
// sends one object per argument after the first at a cat and prints the outcome of each hit.
var menu = new GameObject().AddComponent<cambio_idiomas>();
menu.txt_a_cambiar = Enumerable.Range(0, 12).Select(i => new Text { text = $"text {i}" }).ToArray();
menu.gameObject.SendMessage("Awake");
Console.WriteLine(string.Join(" | ", menu.txt_a_cambiar.Select(t => t.text)));

var camara = new GameObject();
// Sound is on only when the first argument is exactly "on"; with no arguments it is off.
camara.AddComponent<main_script>().sound_state = args.FirstOrDefault() == "on";
var cat = new GameObject();
var audio = cat.AddComponent<AudioSource>();
cat.AddComponent<cat_script>().camara = camara;
cat.SendMessage("Start");

// TakeWhile checks timeScale before each argument, so once it reaches 0 the remaining arguments
// are skipped.
foreach (var arg in args.Skip(1).TakeWhile(_ => Time.timeScale > 0))
{
    // Each argument reads tag:speed, as in "enemy:2".
    var parts = arg.Split(':');
    var enemy = new GameObject { tag = parts[0] };
    var body = enemy.AddComponent<Rigidbody2D>();
    enemy.AddComponent<dar_velocidad>().velocidad_asign = float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture);
    enemy.SendMessage("OnEnable");
    enemy.SendMessage("FixedUpdate");
    cat.SendMessage("OnTriggerEnter2D", enemy.AddComponent<Collider2D>());
    Console.WriteLine($"{arg} at {body.velocity.Length():0.00}: {audio.played} sounds, round {(Time.timeScale > 0 ? "on" : "over")}");
}

// Does the engine's part: builds the scene in code, lets game time pass and sends the physics messages.
using System;
using System.Linq;
using UnityEngine;

string[] names = { "Ambulance", "Lambergeni", "Tank", "Helicopter", "PlayerCarChasis", "firebrigade" };
var changer = new GameObject().AddComponent<objectchange>();
var vehicles = names.Select(name => new GameObject()).ToArray();
for (int i = 0; i < names.Length; i++)
{
    // Each name must match a public field of objectchange; otherwise GetField returns null and
    // SetValue throws.
    typeof(objectchange).GetField(names[i]).SetValue(changer, vehicles[i]);
}
while (Time.time <= 70)
{
    Console.WriteLine(Time.time + " s: " + string.Join(", ", names.Where((name, i) => vehicles[i].activeSelf)));
    // Runs any Invoke timers that fall due within the next second before the next line is printed,
    // at whole seconds up to 70.
    Time.Advance(1);
}

var car = new GameObject();
car.AddComponent<ONcollision>();
car.AddComponent<offcar>();
foreach (var tag in new[] { "Collision", "truck", "Untagged" })
{
    var hit = new GameObject { tag = tag };
    var entering = new GameObject { tag = tag };
    car.SendMessage("OnCollisionEnter", new Collision { gameObject = hit });
    car.SendMessage("OnTriggerEnter", new Collider { gameObject = entering });
    // The implicit bool operator turns a destroyed object false, so !hit reads true once it has
    // been destroyed.
    Console.WriteLine(tag + ": destroyed " + !hit + ", hidden " + !entering.activeSelf);
}

/*
 * Simulates a dish among two Player-tagged objects in fixed 0.02-second steps and prints the
 * dish's position after each step.
 */
using UnityEngine;

var player = new GameObject("Player", new(30, 0, 0));
new GameObject("Player", new(0, 40, 0));
var dish = new GameObject("Dish", Vector3.Zero);
dish.rigidbody = new() { gameObject = dish };
var launch = new DishLaunch { gameObject = dish };
new DecayTimer { gameObject = dish, howLong = 5 }.Start();
Input.clicked = true;
launch.Update();
// The loop runs only while destroyedAfter has a value, because comparing with a null gives false.
for (float time = 0; time < dish.destroyedAfter;)
{
	time += 0.02f;
	launch.FixedUpdate();
	dish.transform.position += dish.rigidbody.velocity * 0.02f;
	if (Vector3.Distance(dish.transform.position, player.transform.position) < 1) launch.OnCollisionEnter(new());
	Console.WriteLine($"{time:0.00} s: {dish.transform.position:0.0}");
}

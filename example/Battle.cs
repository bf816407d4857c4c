/*
 * Builds the service objects and a swinging knight, starts each BepInPlugin type from the assembly
 * of AddDeflectOnSwing, then hands the knight's ProjectileSurfaceEffect an arrow and prints
 * whether it was deflected.
 */
#:project ../src/Solution
// The host, as the game and BepInEx would be: a knight swings, an arrow hits him.
using BepInEx;
using TABS;
using UnityEngine;

// The services are created first so that ServiceLocator.GetService, which searches every object
// made so far, can find them.
foreach (var service in new[] { typeof(ServiceLocator), typeof(ParticlePlayer), typeof(SoundPlayer), typeof(SaveLoader) })
	new GameObject().AddComponent(service);
var knight = new GameObject();
var sword = knight.AddComponent<MeleeWeapon>();
sword.isSwinging = true;
sword.connectedData = new();
knight.AddComponent<Collider>();

foreach (var type in typeof(AddDeflectOnSwing).Assembly.GetTypes())
	if (type.IsDefined(typeof(BepInPlugin), false)) new GameObject().AddComponent(type);

var arrow = new GameObject();
var flight = arrow.AddComponent<MoveTransform>();
flight.velocity = new(0, 0, -40);
var team = arrow.AddComponent<TeamHolder>();
var deflected = knight.GetComponent<ProjectileSurfaceEffect>().DoEffect(new HitData(), arrow);
Console.WriteLine($"Arrow deflected: {deflected}, velocity z {flight.velocity.z}, team {team.team}");

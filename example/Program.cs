// The example scene: it plays the Unity engine's part for the scripts.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var sound = new GameObject();
sound.AddComponent<AudioSource>();
sound.AddComponent<SoundManager>().seClips = new[] { new AudioClip { name = "Spring" } };

var finger = new GameObject();
finger.AddComponent<Image>();
var disableImage = finger.AddComponent<DisableImage>();
var fingerImage = finger.AddComponent<TutorialFingerImage>();
disableImage.Disable();
disableImage.Enable();
// The sprite fields are private, so they are written through reflection before Press, Release and
// Normal are called.
Set(fingerImage, "normalState", new Sprite { name = "normal", size = new(100, 120) });
Set(fingerImage, "pressState", new Sprite { name = "press", size = new(90, 110) });
Set(fingerImage, "releaseState", new Sprite { name = "release", size = new(110, 130) });
fingerImage.Press();
fingerImage.Release();
fingerImage.Normal();

// Three landings: a non-Player tag first, then a Player tag with each VelocityVectorX value.
Land("Enemy", false);
Land("Player", false);
Land("Player", true);

// Puts a player with the given tag and a spring on separate objects, then delivers Start, the
// trigger and the collision to the spring by hand, since the stub engine runs only Awake on its
// own.
void Land(string tag, bool velocityVectorX)
{
	var player = new GameObject { tag = tag };
	player.AddComponent<Rigidbody2D>();
	player.AddComponent<Player>().maxVelocity = new(5, 8);
	var spring = new GameObject();
	spring.AddComponent<Animator>();
	Set(spring.AddComponent<SpringAcition_test>(), "VelocityVectorX", velocityVectorX);
	spring.SendMessage("Start");
	spring.SendMessage("OnTriggerEnter2D", player.AddComponent<Collider2D>());
	spring.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = player });
}

// An unknown field name makes GetField return null, so SetValue then throws a
// NullReferenceException.
static void Set(object component, string field, object value) =>
	component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, value);

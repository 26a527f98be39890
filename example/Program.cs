// The start: plays the engine's part and prints a line a job.
using System.Collections.Generic;
using UnityEngine;

public static class Program {
	/// <summary>
	/// Components are attached while the object is inactive, so none wakes early. SetActive(true)
	/// then runs Awake and OnEnable on all of them in order, so each can find the others. Objects
	/// left inactive serve as templates for Object.Instantiate.
	/// </summary>
	static GameObject Obj(string name, Vector3 at, bool active, params Component[] parts) {
		var g = new GameObject(name) { tag = name, activeSelf = false };
		g.transform.position = at;
		foreach (var c in parts) g.AddComponent(c);
		return g.SetActive(active);
	}

	/// <summary>
	/// The click is set only for the first frame, because Engine.Frame clears Input.click after
	/// each one. Each frame lasts 0.02 s, so 50 frames make 1 s.
	/// </summary>
	static void Play(int frames, (float, float)? click = null) { for (Input.click = click; frames-- > 0;) Engine.Frame(.02f); }

	public static IEnumerable<string> Run() {
		// Time and the scene are static, so each run resets the clock, and loading level 0
		// destroys everything an earlier run left.
		Time.time = 0;
		Application.LoadLevel(0);
		Obj("Menu", default, true, new MenuGUI { startButtonOff = new(-50, 0), startButtonSize = new(100, 60) });
		// (400, 310) is 10 px below the centre of the stub's 800 by 600 screen, and the test
		// expects this click to move loadedLevel to 2.
		Play(1, (400, 310));
		yield return $"menu: level {Application.loadedLevel}";
		var (caller, activator) = (new animCaller { animToCall = new() }, new Activator());
		// This object is built after the menu click, so PlayManager's Awake reads the new
		// loadedLevel into level.
		var g = Obj("GameMaster", default, true, new PlayManager(), new GameMaster(), new FBTest(), new Camera(), caller, caller.animToCall, activator);
		g.AddComponent(new CameraEffects { ShakingPlatform = g, RotateDegree = 5, UpAndDown = .5f, Speed = 2 });
		var scenery = Obj("Scenery", default, false, new Collider(), new ObjectMovement { ID = 1, toRight = true, _speed = new(5, 0, 0) });
		Obj("DestroyerR", new(10, -4, 20), true, new Collider());
		Obj("Spawner", new(-10, -4, 20), true, new ObjectSpawner { ID = 1, spawningObject = scenery });
		// This is the newest object: the Spawner, or anything its components made while waking.
		var first = GameObject.scene[^1];
		// The sea is a huge sphere whose top lies at y = -5, so near the origin it acts like a
		// flat surface.
		Obj("SeaCollider", new(0, -1000, 0), true, new Collider { radius = 995 });
		var (gull, audio) = (new GullAI(), new AudioSource());
		var a = new gullAnim { audioSource = audio, hitSound1 = new(), hitSound2 = new(), featherEffect = Obj("Feathers", default, true, new ParticleSystem()) };
		var bird = Obj("Gull", new(0, 0, 10), true, new Collider { radius = 1.5f }, audio, gull, a);
		// The stub's parent link neither moves nor clones the child, so the trigger stays where it
		// was placed and the clone below gets none.
		Obj("VisionTrigger", new(0, 0, 10), true, new Collider { radius = 6 }).transform.parent = bird.transform;
		var other = Object.Instantiate(bird, new(8, 0, 10), new()).GetComponent<GullAI>();
		var food = Obj("Food", default, false, new Collider(), new Rigidbody(), new Food());
		var bullet = Obj("Bullet", default, false, new Collider { radius = .2f }, new BulletRay());
		var title = new StartScreen { best = new() };
		var end = new EndScreen { best = new(), score = new(), levelNo = new() };
		var tap = Obj("Tap", default, false, new animEnder());
		activator.activateList = new[] { Obj("EndScreen", default, false, end, end.best, end.score, end.levelNo), tap, null };
		activator.deActivateList = new[] { Obj("StartScreen", default, true, title, title.best), null };
		yield return $"start screen: {title.best.text}";

		var f = Object.Instantiate(food, new(0, 0, 5), new());
		var body = f.GetComponent<Rigidbody>();
		Play(1);
		// This is read after a single frame, when Time.time is 0.02.
		yield return $"platform: z angle {g.transform.eulerAngles.Z:0.000}, height {g.transform.position.Y:0.00000}";
		var line = $"food: force {body.velocity}, spin {body.angularVelocity != default}, gull {gull.status}";
		Play(50);
		line += $", eaten {!f}";
		f = Object.Instantiate(food, new(0, 50, 0), new());
		// 251 frames take Time.time 5.02 s past this spawn, just over the 5 s in the label.
		Play(251);
		yield return $"{line}; another at 5 s {(bool)f}";

		// Returns true while the bullet is still in the scene after one frame.
		bool Kept(Vector3 at, bool thrown = true) {
			var b = Object.Instantiate(bullet, at, new()).GetComponent<BulletRay>();
			b._isThrown = thrown;
			Play(1);
			return b;
		}
		var at = bird.transform.position * .7f;
		yield return $"bullet ray: un-thrown {Kept(at, false)} {gull.status}, thrown {Kept(at)} {gull.status}, again {Kept(at)}";
		yield return $"gull hit: feathers {a.featherEffect.particleSystem.isPlaying}, sounds {audio.played.IndexOf(a.hitSound1)}{audio.played.IndexOf(a.hitSound2)}, score {PlayManager.instance.score}, best {PlayerPrefs.GetInt("bestScore", 0)}";
		// (0, -5, 5) is about 995.013 from the sea's centre, which is within the combined radius
		// of 995.2, so the bullet touches the sea.
		yield return $"bullet contact: sea {Kept(new(0, -5, 5))}, gull {Kept(other.transform.position)} {other.status}";
		activator.Activate();
		activator.DeActivate();
		yield return $"activator: end {end.gameObject.activeSelf}, start {title.gameObject.activeSelf}";
		yield return $"end screen: {end.best.text} {end.score.text} {end.levelNo.text}";
		Play(1);
		line = $"tap: no click {PlayManager.instance.score} {tap.activeSelf}";
		Play(1, (400, 300));
		yield return $"{line}, a click {PlayManager.instance.score} {tap.activeSelf}";
		// The stub gives every GUILayout button the rectangle (0, 0, 100, 20), and this click
		// falls inside it.
		Play(1, (50, 10));
		yield return $"share: {FB.posts[^1]}";
		Messenger<int>.Broadcast("spawnObject", 2);
		yield return $"scenery: first gone {!first}, objects after ID 2 {GameObject.scene.FindAll(g => g.name == "Scenery(Clone)").Count}";
		caller.callAnim();
		yield return $"animation caller: {caller.animToCall.isPlaying}";
	}

	public static void Main() { foreach (var line in Run()) System.Console.WriteLine(line); }
}

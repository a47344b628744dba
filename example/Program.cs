// The start: plays the Unity engine's part for the scripts in src/. Argument: the car's speed, 60 when none is given.
using System.Linq;
using UnityEngine;

var scene = new Scene(args.Length > 0 ? float.Parse(args[0]) : 60);
System.Console.WriteLine("randomsayi " + scene.figure.GetInteger("randomsayi"));
Time.deltaTime = 0.1f;
for (int frame = 0; frame < 600; frame++) scene.Frame();

public class Scene
{
	public Pool pool = new GameObject().AddComponent<Pool>();
	public carScript car = new GameObject { name = "car" }.AddComponent<carScript>();
	public GameObject camera = new GameObject { name = "camera" };
	public audioScript audio = new GameObject().AddComponent<audioScript>();
	public Animator figure = new GameObject().AddComponent<Animator>();
	GameObject[] objects;

	// Prefabs: blank objects with a collider and a tag, kept out of the scene.
	static GameObject[] Prefabs(string name, int n, string tag) => Enumerable.Range(0, n)
		.Select(i => new GameObject { name = name + i, tag = tag, activeSelf = false }.AddComponent<Collider>().gameObject).ToArray();

	public Scene(float speed)
	{
		pool.yol = Prefabs("yol", 1, "yolyarat")[0];
		pool.engeller = Prefabs("engel", 35, "yolEngel");
		pool.yanYollar = Prefabs("yanYol", 9, "sabitEngel");
		pool.yanYollarTers = Prefabs("yanYolTers", 9, "sabitEngel");
		pool.tekYanYol = Prefabs("tekYanYol", 1, "sabitEngel")[0];
		pool.yanyolTrig = Prefabs("yanyolTrig", 1, "yanYolYarat")[0];
		car.a = speed;
		car.gameObject.AddComponent<yanindan>();
		camera.transform.position = new Vector3(0, 5, -10);
		camera.AddComponent<cameraScript>().carS = car;
		var trigger = camera.AddComponent<yoltriggerCamera>();
		(trigger.yolyaratı = new GameObject().AddComponent<yolYaratıcı>()).pool = pool;
		(trigger.engelyaratı = new GameObject().AddComponent<engelYaratıcı>()).pool = pool;
		(trigger.yanyolyaratı = new GameObject().AddComponent<yanyolYaratici>()).pool = pool;
		audio.audioSource = audio.gameObject.AddComponent<AudioSource>();
		audio.yakinGecme = new AudioClip { name = "yakinGecme" };
		figure.gameObject.AddComponent<randomAnim>();
		// The car first, so that the camera follows it in the same frame.
		objects = new[] { car.gameObject, camera, trigger.yolyaratı.gameObject, trigger.engelyaratı.gameObject,
			trigger.yanyolyaratı.gameObject, audio.gameObject, figure.gameObject };
		Send("Awake");
		Send("Start");
	}

	void Send(string message)
	{
		foreach (var g in objects) g.SendMessage(message);
	}

	// Update, then OnTriggerEnter for each collider that the camera or the car passed, as physics would.
	public void Frame()
	{
		var from = new[] { (camera, camera.transform.position.z), (car.gameObject, car.transform.position.z) };
		Send("Update");
		foreach (var c in Object.FindObjectsOfType<Collider>())
			foreach (var (who, z) in from)
				if (z < c.transform.position.z && c.transform.position.z <= who.transform.position.z)
				{
					System.Console.WriteLine($"score {cameraScript.Instance.score}: {who.name} enters {c.gameObject.name} ({c.tag})");
					who.SendMessage("OnTriggerEnter", c);
				}
	}
}

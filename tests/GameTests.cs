// The scripts in src/, in the scene that example/ builds.
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static singletons.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	/// <summary>
	/// GameObject.scene is static, so earlier tests' objects stay in it; Copies leaves out the ones
	/// listed here.
	/// </summary>
	readonly Collider[] before = Object.FindObjectsOfType<Collider>();
	/// <summary>
	/// xUnit makes a new GameTests for each test, so each test gets its own scene.
	/// </summary>
	readonly Scene scene = new Scene(60);

	// The active copies of these prefabs in this test's scene.
	Collider[] Copies(params GameObject[] prefabs) => Object.FindObjectsOfType<Collider>().Except(before)
		.Where(c => prefabs.Any(p => p.name == c.gameObject.name)).ToArray();

	float[] Z(params GameObject[] prefabs) => Copies(prefabs).Select(c => c.transform.position.z).OrderBy(z => z).ToArray();

	/// <summary>
	/// Acts as if the camera had passed the first active copy, as Scene.Frame does.
	/// </summary>
	void Enter(params GameObject[] prefabs) => scene.camera.SendMessage("OnTriggerEnter", Copies(prefabs)[0]);

	[Fact]
	public void RoadIsPlaced84ApartAndEachYolyaratPlacesTheNext()
	{
		Assert.Equal(new[] { 0f, 84f }, Z(scene.pool.yol));
		Enter(scene.pool.yol);
		Assert.Equal(new[] { 0f, 84f, 168f }, Z(scene.pool.yol));
	}

	[Fact]
	public void ObstaclesStand168ApartAndTakeMoreKindsFromScore1500()
	{
		var engeller = scene.pool.engeller;
		Enter(engeller);
		Assert.Equal(new[] { 0f, 168f, 336f, 504f }, Z(engeller));
		for (int i = 0; i < 100; i++) Enter(engeller);
		// engeller[16..] covers indexes 16 to 34; a hundred triggers make it unlikely that a kind
		// allowed at this score is never chosen.
		Assert.Empty(Copies(engeller[16..]));
		cameraScript.Instance.score = 1500;
		for (int i = 0; i < 100; i++) Enter(engeller);
		Assert.NotEmpty(Copies(engeller[16..]));
		// Copies are expected to face only 0 or 180 degrees about y.
		Assert.Equal(new[] { 0f, 180f }, Copies(engeller).Select(c => c.transform.rotation.eulerAngles.y).Distinct().Order());
	}

	[Fact]
	public void EachYanYolYaratPlacesTheNextSideRoadAndIsTurnedOffTillThePoolReusesIt()
	{
		var first = Copies(scene.pool.yanyolTrig)[0];
		Enter(scene.pool.yanyolTrig);
		Assert.False(first.gameObject.activeSelf);
		// FindObjectsOfType returns only active objects, so the first copy, now turned off, is not
		// among these four.
		Assert.Equal(new[] { 168f, 336f, 504f, 672f }, Z(scene.pool.yanyolTrig));
		// Once its ten copies are out, the pool moves the oldest, this one, and turns it on again.
		for (int i = 0; i < 6; i++) Enter(scene.pool.yanyolTrig);
		Assert.True(first.gameObject.activeSelf);
		// Two hundred triggers make it unlikely that the one-in-ten case never comes up.
		for (int i = 0; i < 200; i++) Enter(scene.pool.yanyolTrig);
		// One in ten a single side road, else a side road and a mirrored one.
		Assert.NotEmpty(Copies(scene.pool.tekYanYol));
		Assert.NotEmpty(Copies(scene.pool.yanYollarTers));
	}

	[Fact]
	public void CameraFollowsTheCarAndScoresTheDistance()
	{
		Time.deltaTime = 0.5f;
		for (int i = 0; i < 5; i++)
		{
			scene.car.carstop = i == 4;
			// The car moves 60 × 0.5 = 30 on each of the first four frames and stops on the fifth,
			// which makes 120.
			scene.Frame();
		}
		// The camera starts at z = -10 and is expected to keep that gap: 120 - 10 = 110.
		Assert.Equal(new Vector3(0, 5, 110), scene.camera.transform.position);
		Assert.Equal(120f, cameraScript.Instance.score);
	}

	[Fact]
	public void NearMissPlaysOnlyFastPastASabitEngel()
	{
		var car = scene.car;
		// The first active side road or single side road, both tagged sabitEngel.
		var sabit = Copies(scene.pool.yanYollar.Append(scene.pool.tekYanYol).ToArray())[0];
		void Pass(Collider c) => car.gameObject.SendMessage("OnTriggerEnter", c);
		car.a = 50;
		Pass(sabit);
		car.a = 60;
		car.anifren = true;
		Pass(sabit);
		car.anifren = false;
		car.carstop = true;
		Pass(sabit);
		car.carstop = false;
		// yanyolTrig copies carry the tag yanYolYarat, not sabitEngel.
		Pass(Copies(scene.pool.yanyolTrig)[0]);
		// So far there has been no sound: not at speed 50, not with anifren or carstop set, and
		// not past the trigger.
		Assert.Empty(scene.audio.audioSource.played);
		Pass(sabit);
		Assert.Single(scene.audio.audioSource.played);
	}

	[Fact]
	public void RandomAnimSetsRandomsayiFrom1To5()
	{
		for (int i = 0; i < 50; i++)
		{
			// Sending Start again runs randomAnim once more; InRange counts both ends, 1 and 5.
			scene.figure.gameObject.SendMessage("Start");
			Assert.InRange(scene.figure.GetInteger("randomsayi"), 1, 5);
		}
	}
}

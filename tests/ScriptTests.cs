/*
 * Checks three scripts on objects built in code, driven like the engine through AddComponent,
 * SendMessage and Time.Advance: timed vehicle switching, destruction on collision and hiding on
 * trigger.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void ObjectchangeShowsOneVehicleAtATimeInAnEndlessCycle()
    {
        var changer = new GameObject().AddComponent<objectchange>();
        var vehicles = Enumerable.Range(0, 6).Select(i => new GameObject()).ToArray();
        changer.Ambulance = vehicles[0];
        changer.Lambergeni = vehicles[1];
        changer.Tank = vehicles[2];
        changer.Helicopter = vehicles[3];
        changer.PlayerCarChasis = vehicles[4];
        changer.firebrigade = vehicles[5];
        // These are the times at which the shown vehicle changes; the gap from 32 to 37 is five
        // seconds, the others ten.
        float[] starts = { 12, 22, 32, 37, 47, 57, 67 };
        for (float t = 0; t < 68; t += 0.5f)
        {
            int step = starts.Count(start => start <= t);
            // Before 12 s all six are active; after that, step k shows only vehicle (k-1)%6, so at
            // 67 s step 7 wraps back to index 0, the Ambulance.
            var expected = step == 0 ? new[] { 0, 1, 2, 3, 4, 5 } : new[] { (step - 1) % 6 };
            Assert.Equal(expected, Enumerable.Range(0, 6).Where(i => vehicles[i].activeSelf));
            Time.Advance(0.5f);
        }
    }

    [Fact]
    public void ONcollisionDestroysOnlyWhatIsTaggedCollision()
    {
        var car = new GameObject();
        car.AddComponent<ONcollision>();
        var wreck = new GameObject { tag = "Collision" };
        var truck = new GameObject { tag = "truck" };
        car.SendMessage("OnCollisionEnter", new Collision { gameObject = wreck });
        car.SendMessage("OnCollisionEnter", new Collision { gameObject = truck });
        Assert.False(wreck);
        Assert.True(truck);
    }

    [Fact]
    public void OffcarHidesCollisionAndTruckButNotUntagged()
    {
        var car = new GameObject();
        car.AddComponent<offcar>();
        var others = new[] { "Collision", "truck", "Untagged" }.Select(tag => new GameObject { tag = tag }).ToArray();
        foreach (var other in others)
        {
            car.SendMessage("OnTriggerEnter", new Collider { gameObject = other });
        }
        Assert.Equal(new[] { false, false, true }, others.Select(other => other.activeSelf));
        // Hidden objects are still alive, because the implicit bool only turns false after
        // Destroy.
        Assert.All(others, other => Assert.True(other));
    }
}

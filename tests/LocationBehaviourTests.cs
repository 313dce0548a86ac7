/*
 * Checks LocationBehaviour by doing the engine's part by hand. Each test builds one with three
 * fresh points and a map, calls Start and Update, then reads the points' positions and rotations
 * and the Timer and Mid values in PlayerPrefs. The cases are the first level placed by the first
 * Update, a level set after Start, and a second Update that changes nothing until OnceStart is
 * cleared.
 */
using UnityEngine;
using Xunit;

// One class: PlayerPrefs and Time are shared by every LocationBehaviour, so these run one at a time.
public class LocationBehaviourTests
{
    /// <summary>
    /// Gives each test its own three points, so positions cannot carry over from another test.
    /// </summary>
    private static LocationBehaviour NewLocation(int map)
    {
        return new LocationBehaviour
        {
            PickPoint = new GameObject(),
            MidPoint = new GameObject(),
            DropPoint = new GameObject(),
            Map = map
        };
    }

    [Fact]
    public void FirstUpdatePlacesTheFirstLevelOfTheMap()
    {
        LocationBehaviour location = NewLocation(1);
        location.Level = 7;
        // Level and time scale start away from 1, so the asserts show that the run sets both back
        // to 1.
        Time.timeScale = 0;

        location.Start();
        location.Update();

        Assert.Equal(1, location.Level);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(new Vector3(1158.1f, 15.1f, 731f), location.PickPoint.transform.position);
        Assert.Equal(new Vector3(0f, 15.1f, 0f), location.MidPoint.transform.position);
        Assert.Equal(new Vector3(1123.2f, 15.1f, 738.9f), location.DropPoint.transform.position);
        Assert.Equal(new Vector3(270f, 0f, 0f), location.PickPoint.transform.rotation.eulerAngles);
        Assert.Equal(new Vector3(270f, 0f, 0f), location.DropPoint.transform.rotation.eulerAngles);
        Assert.Equal(30, PlayerPrefs.GetInt("Timer"));
        Assert.Equal(0, PlayerPrefs.GetInt("Mid"));
    }

    [Fact]
    public void LevelSetAfterStartIsPlacedWithItsMidPoint()
    {
        LocationBehaviour location = NewLocation(3);
        location.Start();
        location.Level = 6;

        location.Update();

        Assert.Equal(new Vector3(698.2f, 120f, 576.83f), location.MidPoint.transform.position);
        Assert.Equal(new Vector3(270f, 90f, 0f), location.MidPoint.transform.rotation.eulerAngles);
        Assert.Equal(140, PlayerPrefs.GetInt("Timer"));
        Assert.Equal(1, PlayerPrefs.GetInt("Mid"));
    }

    [Fact]
    public void UpdatePlacesThePointsOnceUntilOnceStartIsCleared()
    {
        LocationBehaviour location = NewLocation(3);
        location.Start();
        location.Update();

        location.Level = 6;
        location.Update();
        // The second Update leaves the points where the first one put them, with the mid point
        // still at zero and the timer still 30.
        Assert.Equal(new Vector3(0f, 0f, 0f), location.MidPoint.transform.position);
        Assert.Equal(30, PlayerPrefs.GetInt("Timer"));

        // Clearing OnceStart lets the next Update place level 6, with its mid point and a timer of
        // 140.
        location.OnceStart = false;
        location.Update();
        Assert.Equal(new Vector3(698.2f, 120f, 576.83f), location.MidPoint.transform.position);
        Assert.Equal(140, PlayerPrefs.GetInt("Timer"));
    }
}

/*
 * Tests UI components by executing Unity event-system events directly on GameObjects and stepping
 * engine time with EngineLoop. Each test resets the loop first so objects and time from earlier
 * tests do not interfere. Click is the shared helper that sends a pointer click to an object's
 * handlers, and drags go through ExecuteEvents the same way. The asserts read component state
 * right after each event or step, so timing rules such as cooldowns, follow updates and deferred
 * destroys are checked in exact engine seconds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UiTests
{
    /// <summary>
    /// ExecuteEvents.Execute calls the handlers on this object only, not on its parents.
    /// </summary>
    static void Click(GameObject go, PointerEventData data) { ExecuteEvents.Execute(go, data, ExecuteEvents.pointerClickHandler); }

    [Fact]
    public void AudioPlaysMusicSoundsAndLoopsAndTheSwitchSilencesThem()
    {
        EngineLoop.Reset();
        // A temporary data folder that contains Resources/Music, from which the clips are loaded.
        using (TempDataPath data = new TempDataPath("Resources/Music"))
        {
            const string clip = "Music/sfx_ui_button_in";
            data.Write("data/Resources/Music/theme.wav", "");
            AudioManager audio = AudioManager.Instance;
            AudioSource music = audio.GetComponent<AudioSource>();
            AudioSource shot = audio.transform.Find("OneShot").GetComponent<AudioSource>();
            AudioSource loop = audio.transform.Find("LoopAudio").GetComponent<AudioSource>();
            // Clicking an object with UIButtonSound plays the one-shot source.
            Click(new GameObject("Button").AddComponent<UIButtonSound>().gameObject, new PointerEventData(EventSystem.current));
            Assert.True(shot.isPlaying);
            audio.PlayBgMusic(clip);
            audio.PlayLoopMusic(clip);
            Assert.True(music.isPlaying && music.loop && loop.isPlaying && loop.loop);
            // The shot volume setting also reaches the loop source, as the assert on loop.volume
            // shows.
            audio.SetShotAudioVolume(0.3f);
            Assert.Equal(0.3f, loop.volume);

            // Switching sound off stops the music. While off, effects, one-shots and a new music
            // request all stay silent.
            audio.SoundPow(false);
            Assert.False(music.isPlaying);
            shot.Stop();
            audio.PlaySoundEffect(clip);
            audio.PlayOneShot(clip);
            audio.PlayBgMusic("Music/theme");
            Assert.False(shot.isPlaying || music.isPlaying);
            // The music requested while off is kept: switching on plays "theme", not the earlier
            // clip.
            audio.SoundPow(true);
            Assert.True(music.isPlaying);
            Assert.Equal("theme", music.clip.name);
            audio.PlaySoundEffect(clip);
            Assert.True(shot.isPlaying);
            audio.StopLoopMusic();
            Assert.False(loop.isPlaying);
        }
    }

    [Fact]
    public void EventTriggerListenerHandsPointerEventsWithTheirData()
    {
        EngineLoop.Reset();
        GameObject fish = new GameObject("Fish");
        PointerEventData clicked = null;
        List<Vector2> dragged = new List<Vector2>();
        // Handlers are delegates that receive the PointerEventData of each event.
        EventTriggerListener.Get(fish).onClick = d => clicked = d;
        EventTriggerListener.Get(fish).onDrag = d => dragged.Add(d.position);

        PointerEventData data = new PointerEventData(EventSystem.current) { position = new Vector2(3, 4) };
        Click(fish, data);
        ExecuteEvents.Execute(fish, data, ExecuteEvents.dragHandler);
        data.position = new Vector2(5, 6);
        ExecuteEvents.Execute(fish, data, ExecuteEvents.dragHandler);

        // The click hands over the same data instance. The drag records the position as it was at
        // each call, (3,4) and then (5,6).
        Assert.Same(data, clicked);
        Assert.Equal(new[] { new Vector2(3, 4), new Vector2(5, 6) }, dragged);
    }

    [Fact]
    public void UButtonIgnoresClicksWithinItsCooldown()
    {
        EngineLoop.Reset();
        UButton button = new GameObject("Fire").AddComponent<UButton>();
        int clicks = 0;
        button.onClick.AddListener(() => clicks++);
        PointerEventData data = new PointerEventData(EventSystem.current);
        // The first click comes at 1 s and is counted. The second, 0.3 s later, is ignored; the
        // third, 0.6 s after the first, counts. So the cooldown lies between 0.3 and 0.6 s.
        EngineLoop.Step(1f);

        Click(button.gameObject, data);
        EngineLoop.Step(0.3f);
        Click(button.gameObject, data);
        Assert.Equal(1, clicks);
        EngineLoop.Step(0.3f);
        Click(button.gameObject, data);
        Assert.Equal(2, clicks);
    }

    [Fact]
    public void EntityCameraFollowsItsTargetAtTheOffset()
    {
        EngineLoop.Reset();
        GameObject fish = new GameObject("Fish");
        EntityCamera follow = new GameObject("CameraRig").AddComponent<EntityCamera>();
        follow.Camera = new GameObject("Camera").AddComponent<Camera>();
        follow.Camera.transform.SetParent(follow.transform, false);
        EngineLoop.Step(0.02f);

        // Mode 1 gives an orthographic camera with size 8, and 2 is the height above the target;
        // 30 and 0 are not checked here.
        follow.SetCameraData(fish, 2f, 1, 30f, 0f, 8f);
        Assert.True(follow.Camera.orthographic);
        Assert.Equal(8f, follow.Camera.orthographicSize);
        // Each step moves the rig to the target plus (0, 2, 0): (5,0,3) gives (5,2,3), and
        // (-1,1,0) gives (-1,3,0).
        fish.transform.position = new Vector3(5, 0, 3);
        EngineLoop.Step(0.02f);
        Assert.Equal(new Vector3(5, 2, 3), follow.transform.position);
        fish.transform.position = new Vector3(-1, 1, 0);
        EngineLoop.Step(0.02f);
        Assert.Equal(new Vector3(-1, 3, 0), follow.transform.position);
        // A second call on the same rig changes the size to 5.
        follow.SetCameraData(fish, 2f, 1, 30f, 0f, 5f);
        Assert.Equal(5f, follow.Camera.orthographicSize);

        // A rig whose first call asks for perspective gets its distance too.
        EntityCamera rig = new GameObject("Rig").AddComponent<EntityCamera>();
        rig.Camera = new GameObject("Camera").AddComponent<Camera>();
        rig.Camera.transform.SetParent(rig.transform, false);
        // Mode 0 with 8 places the camera at local (0, 0, -8), eight units back along the rig's
        // negative z.
        rig.SetCameraData(fish, 0f, 0, 30f, 0f, 8f);
        Assert.Equal(new Vector3(0, 0, -8), rig.Camera.transform.localPosition);

        // The entity's legacy animation has no time before a clip plays, nor for a missing one.
        MonoEntity entity = fish.AddComponent<MonoEntity>();
        entity.EntityAnim2 = fish.AddComponent<Animation>();
        // NowAnimTime is 0 both before any clip and after PlayAnim of a clip the Animation does
        // not have.
        Assert.Equal(0f, entity.NowAnimTime());
        entity.PlayAnim("swim");
        Assert.Equal(0f, entity.NowAnimTime());
    }

    [Fact]
    public void UIFollowWorldTransformKeepsTheTargetsScreenPointPlusItsOffset()
    {
        EngineLoop.Reset();
        Camera world = new GameObject("Main Camera").AddComponent<Camera>();
        // Camera.main finds a camera by this tag. At z = -10 the camera looks at the origin, which
        // then projects to the screen centre.
        world.tag = "MainCamera";
        world.transform.position = new Vector3(0, 0, -10);
        GameObject fish = new GameObject("Fish");
        UIFollowWorldTransform label = UIFollowWorldTransform.Get(new GameObject("Label"));
        // Follows the fish with no world offset and a screen offset of (0, 20).
        label.Init(null, fish.transform, Vector3.zero, new Vector2(0, 20));
        EngineLoop.Step(0.02f);
        // The fish at the origin maps to the screen centre, so the label sits 20 pixels above it.
        Assert.Equal(new Vector3(Screen.width / 2f, Screen.height / 2f + 20, 0), label.transform.position);
        fish.transform.position = new Vector3(1, 0, 0);
        EngineLoop.Step(0.02f);
        // After the fish moves, only x is compared, to 3 decimal places, against the camera's own
        // projection.
        Assert.Equal(world.WorldToScreenPoint(fish.transform.position).x, label.transform.position.x, 3);
    }

    [Fact]
    public void UScrollRectReportsAPullPastDropValueAndRefreshesOnRelease()
    {
        EngineLoop.Reset();
        // UScrollRect and its content both need a RectTransform.
        UScrollRect list = new GameObject("List", typeof(RectTransform)).AddComponent<UScrollRect>();
        list.content = (RectTransform)new GameObject("Content", typeof(RectTransform)).transform;
        list.content.SetParent(list.transform, false);
        // With dropValue 100, the 50-pixel pull from 500 to 450 reports nothing, and the 120-pixel
        // pull to 380 reports true once.
        list.dropValue = 100;
        List<bool> values = new List<bool>();
        int refreshes = 0;
        list.OnValue = v => values.Add(v);
        list.OnRefresh = () => refreshes++;
        EngineLoop.Step(0.02f);

        PointerEventData data = new PointerEventData(EventSystem.current) { position = new Vector2(0, 500) };
        ExecuteEvents.Execute(list.gameObject, data, ExecuteEvents.beginDragHandler);
        data.position = new Vector2(0, 450);
        ExecuteEvents.Execute(list.gameObject, data, ExecuteEvents.dragHandler);
        EngineLoop.Step(0.02f);
        Assert.Empty(values);
        data.position = new Vector2(0, 380);
        ExecuteEvents.Execute(list.gameObject, data, ExecuteEvents.dragHandler);
        EngineLoop.Step(0.02f);
        Assert.Equal(new[] { true }, values);
        // Releasing while past the drop value calls OnRefresh once.
        ExecuteEvents.Execute(list.gameObject, data, ExecuteEvents.endDragHandler);
        Assert.Equal(1, refreshes);
    }

    [Fact]
    public void ErrorPanelShowsALoggedExceptionUntilItsButtonIsClicked()
    {
        EngineLoop.Reset();
        // The panel loads hidden at scale zero, and a logged exception shows it at scale one.
        GameObject panel = ResourceMgr.Instance.LoadGameObject("UI/ErrorPanel", "ErrorPanel");
        Assert.Equal(Vector3.zero, panel.transform.localScale);

        Debug.LogException(new InvalidOperationException("net down"));
        Assert.Equal(Vector3.one, panel.transform.localScale);
        // The text starts with the exception type and message, followed by a newline.
        Assert.StartsWith("InvalidOperationException: net down\n", panel.transform.Find("BG/Scroll View/Viewport/Content").GetComponent<Text>().text);
        Click(panel.transform.Find("BG/Button").gameObject, new PointerEventData(EventSystem.current));
        Assert.Equal(Vector3.zero, panel.transform.localScale);
        // Logs once more after the panel is destroyed and its frame has run, so the handler meets
        // a destroyed panel.
        GameObject.Destroy(panel);
        EngineLoop.Step(0.02f);
        Debug.LogException(new InvalidOperationException("late"));
    }
}

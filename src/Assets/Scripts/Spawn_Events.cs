/*
 * Runs two timed spawners each frame on a map whose pixel grid is used as world coordinates: an
 * event marker and a money bag. Each samples random pixels from a colour mask texture and accepts
 * one only when its colour belongs to the set allowed for the current GameVars.kontinent, retrying
 * on later frames until one matches. Update drives the event through the static event_state
 * string, then calls Spawn_moneyz, which runs the money bag's own string state machine. Hidden
 * objects are moved to fixed far-off coordinates rather than disabled.
 */
using UnityEngine;


[System.Serializable]
public class Spawn_Events : MonoBehaviour
{
    /// <summary>
    /// Initial parking position of the money bag, later overwritten with each sampled pixel
    /// coordinate.
    /// </summary>
    public int MoneyBagX0 = 20000;
    public int MoneyBagY0 = 20000;
    /// <summary>
    /// Mask texture read with GetPixel; its width and height bound the random sample coordinates,
    /// and its colours mark where spawns are allowed.
    /// </summary>
    public Texture2D img_pix_magic;
    /// <summary>
    /// Last colour read from the mask for the event marker, compared against the six colour fields
    /// below.
    /// </summary>
    public Color pixel_color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    public Color red = new Color(1, 0, 0, 1);
    public Color green = new Color(0, 1, 0, 1);
    public Color blue = new Color(0, 0, 1, 1);
    public Color yellow = new Color(1, 1, 0, 1);
    public Color magenta = new Color(1, 0, 1, 1);
    public Color cyan = new Color(0, 1, 1, 1);
    public int EventSpawnX;
    public int EventSpawnY;
    /// <summary>
    /// timer counts idle time toward rand_time; timer2 counts how long a spawned event has been
    /// visible. These and the other static fields are shared by all instances and are not reset by
    /// Start.
    /// </summary>
    [System.NonSerialized] public static float timer;
    [System.NonSerialized] public static float timer2;
    /// <summary>
    /// Starts at 0, so the first idle frame already exceeds it and requests a spawn; after that it
    /// is drawn between time2spawn_min and time2spawn_max.
    /// </summary>
    [System.NonSerialized] public static int rand_time;
    [System.NonSerialized] public static int time2spawn_min = 30;
    [System.NonSerialized] public static int time2spawn_max = 120;
    [System.NonSerialized] public static int time2despawn = 7;
    [System.NonSerialized] public static int rand_location;
    [System.NonSerialized] public static int event_pos_x = 400;
    [System.NonSerialized] public static int event_pos_y = -1400;
    /// <summary>
    /// Event states used below: "无事件" while idle and counting, "need spawn" while sampling pixels,
    /// "spawned" while visible.
    /// </summary>
    [System.NonSerialized] public static string event_state = "无事件";
    public GameObject @event;
    [System.NonSerialized] public static int money_bag_event_pos_x = 20000;
    [System.NonSerialized] public static int money_bag_event_pos_y = 20000;
    public GameObject money_bag_event;
    /// <summary>
    /// Money bag states in order: "需要生成", "Mimo obvezne faze", "生成" while sampling, then "spawned",
    /// and back to the first.
    /// </summary>
    public string mon_state = "需要生成";
    /// <summary>
    /// Seconds spent in "需要生成" before the spawn delay is computed.
    /// </summary>
    public int obliguturne_sec = 5;
    public float mon_timer_0;
    public float mon_timer_1;
    public float mon_timer_2;
    public int mon_time2spawn;
    public int queue2spawn;
    public float mon_time2despawn = 10;
    public Color mon_pixel_color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    /// <summary>
    /// Ends the money bag's display early when true; it is cleared when the bag is parked again.
    /// </summary>
    [System.NonSerialized] public static bool moneyz_clicked;

    void Start()
    {
        // The marker starts at the stored static position; the money bag starts at its parking
        // coordinates.
        @event.transform.position = new Vector3(event_pos_x, event_pos_y, -0.02f);
        money_bag_event.transform.position = new Vector3(MoneyBagX0, MoneyBagY0, -0.5f);
    }

    void Update()
    {
        // Idle time accrues only in the idle state, so a pending or visible event pauses the
        // countdown.
        if (event_state == "无事件")
        {
            timer += Time.deltaTime * 1;
        }

        // Random.Range with int arguments excludes the maximum, so with the defaults the next wait
        // is 30 to 119 seconds.
        if (timer > rand_time)
        {
            event_state = "need spawn";
            rand_time = UnityEngine.Random.Range(time2spawn_min, time2spawn_max);
            timer = 0;
        }

        if (event_state == "spawned")
        {
            timer2 += Time.deltaTime * 1;
        }

        // After more than time2despawn seconds visible (7 by default), the marker moves to a fixed
        // spot and the stored position is updated to match.
        if (timer2 > time2despawn)
        {
            @event.transform.position = new Vector3(477, -1400, -0.5f);
            event_pos_x = 477;
            event_pos_y = -1400;
            event_state = "无事件";
            timer2 = 0;
        }

        // One pixel is sampled per frame; if its colour is not allowed for the current continent
        // the state stays "need spawn" and another pixel is tried next frame. A kontinent value
        // matching no branch never leaves this state.
        if (event_state == "need spawn")
        {
            EventSpawnY = UnityEngine.Random.Range(0, img_pix_magic.height);
            EventSpawnX = UnityEngine.Random.Range(0, img_pix_magic.width);
            pixel_color = img_pix_magic.GetPixel(EventSpawnX, EventSpawnY);

            // Allowed colours grow along this chain: "南美" accepts red only, "北美" adds green, "非洲"
            // blue, "Australia" yellow, "亚洲" cyan and "欧盟" magenta. Example: a green pixel is
            // rejected under "南美" but accepted under "北美" and every later continent.
            if (GameVars.kontinent == "南美" && pixel_color == red)
            {
                rand_location = Functions.Rand(0, GameVars.SAmerica_x.length);
                // The sampled pixel coordinates are used directly as world x and y.
                @event.transform.position = new Vector3(EventSpawnX, EventSpawnY, -0.5f);
                event_pos_x = EventSpawnX;
                event_pos_y = EventSpawnY;
                event_state = "spawned";
            }
            else
            {
                if (GameVars.kontinent == "北美" && (pixel_color == red || pixel_color == green))
                {
                    rand_location = Functions.Rand(0, GameVars.NAmerica_x.length);
                    @event.transform.position = new Vector3(EventSpawnX, EventSpawnY, -0.5f);
                    event_pos_x = EventSpawnX;
                    event_pos_y = EventSpawnY;
                    event_state = "spawned";
                }
                else
                {
                    if (GameVars.kontinent == "非洲" && (pixel_color == red || pixel_color == green || pixel_color == blue))
                    {
                        rand_location = Functions.Rand(0, GameVars.Africa_x.length);
                        @event.transform.position = new Vector3(EventSpawnX, EventSpawnY, -0.5f);
                        event_pos_x = EventSpawnX;
                        event_pos_y = EventSpawnY;
                        event_state = "spawned";
                    }
                    else
                    {
                        if (GameVars.kontinent == "Australia"
                            && (pixel_color == red
                                || pixel_color == green
                                || pixel_color == blue
                                || pixel_color == yellow))
                        {
                            rand_location = Functions.Rand(0, GameVars.Australia_x.length);
                            @event.transform.position = new Vector3(EventSpawnX, EventSpawnY, -0.5f);
                            event_pos_x = EventSpawnX;
                            event_pos_y = EventSpawnY;
                            event_state = "spawned";
                        }
                        else
                        {
                            if (GameVars.kontinent == "亚洲"
                                && (pixel_color == red
                                    || pixel_color == green
                                    || pixel_color == blue
                                    || pixel_color == yellow
                                    || pixel_color == cyan))
                            {
                                rand_location = Functions.Rand(0, GameVars.AS_x.length);
                                @event.transform.position = new Vector3(EventSpawnX, EventSpawnY, -0.5f);
                                event_pos_x = EventSpawnX;
                                event_pos_y = EventSpawnY;
                                event_state = "spawned";
                            }
                            else
                            {
                                if (GameVars.kontinent == "欧盟"
                                    && (pixel_color == red
                                        || pixel_color == green
                                        || pixel_color == blue
                                        || pixel_color == yellow
                                        || pixel_color == cyan
                                        || pixel_color == magenta))
                                {
                                    rand_location = Functions.Rand(0, GameVars.EU_x.length);
                                    @event.transform.position = new Vector3(EventSpawnX, EventSpawnY, -0.5f);
                                    event_pos_x = EventSpawnX;
                                    event_pos_y = EventSpawnY;
                                    event_state = "spawned";
                                }
                            }
                        }
                    }
                }
            }
        }

        // The money bag logic runs every frame after the event logic, whatever the event state.
        Spawn_moneyz();
    }

    /// <summary>
    /// The state checks are ordered so that reaching "生成" from the delay phase samples a pixel in
    /// the same frame, while a bag placed this frame starts counting its display time on the next
    /// frame.
    /// </summary>
    public virtual void Spawn_moneyz()
    {

        if (mon_state == "需要生成")
        {
            mon_timer_0 += Time.deltaTime * 1;

            if (mon_timer_0 >= obliguturne_sec)
            {
                mon_timer_0 = 0;
                // The delay shrinks as infections grow: Num_Infected 0 gives 60 seconds, 83500
                // gives 60 - 10 = 50, and 835000 gives -40, which is handled below.
                mon_time2spawn = (int)(GameVars.Num_Infected / -8350 + 60);

                if (mon_time2spawn < 0)
                {
                    // Integer Random.Range excludes its maximum, so both branches yield or add 0:
                    // a negative delay becomes 0 and a positive one is unchanged.
                    mon_time2spawn = UnityEngine.Random.Range(0, 1);
                }
                else
                {
                    mon_time2spawn += UnityEngine.Random.Range(0, 1);
                }

                // A full cycle therefore waits obliguturne_sec plus mon_time2spawn seconds before
                // sampling begins.
                mon_state = "Mimo obvezne faze";
            }
        }

        if (mon_state == "Mimo obvezne faze")
        {
            mon_timer_1 += Time.deltaTime * 1;

            if (mon_timer_1 >= mon_time2spawn)
            {
                mon_timer_1 = 0;
                mon_state = "生成";
            }
        }

        if (mon_state == "spawned")
        {
            mon_timer_2 += Time.deltaTime * 1;

            // The bag is removed after more than mon_time2despawn seconds (10 by default) or as
            // soon as the click flag is true, whichever comes first.
            if (mon_timer_2 > mon_time2despawn || moneyz_clicked)
            {
                mon_timer_2 = 0;
                mon_state = "需要生成";
                moneyz_clicked = false;
                // Parks the bag at the same coordinates as the MoneyBagX0 and MoneyBagY0 defaults.
                money_bag_event.transform.position = new Vector3(20000, 20000, -0.5f);
            }
        }

        if (mon_state == "生成")
        {
            // Same per-frame sampling and continent colour rules as the event marker; a rejected
            // pixel leaves the state at "生成" for another try next frame.
            MoneyBagY0 = UnityEngine.Random.Range(0, img_pix_magic.height);
            MoneyBagX0 = UnityEngine.Random.Range(0, img_pix_magic.width);
            mon_pixel_color = img_pix_magic.GetPixel(MoneyBagX0, MoneyBagY0);

            if (GameVars.kontinent == "南美" && mon_pixel_color == red)
            {
                money_bag_event.transform.position = new Vector3(MoneyBagX0, MoneyBagY0, -0.5f);
                // These static copies hold the bag's position; unlike the event's, they keep the
                // last spawn point after the bag is parked.
                money_bag_event_pos_x = MoneyBagX0;
                money_bag_event_pos_y = MoneyBagY0;
                mon_state = "spawned";
            }
            else
            {
                if (GameVars.kontinent == "北美" && (mon_pixel_color == red || mon_pixel_color == green))
                {
                    money_bag_event.transform.position = new Vector3(MoneyBagX0, MoneyBagY0, -0.5f);
                    money_bag_event_pos_x = MoneyBagX0;
                    money_bag_event_pos_y = MoneyBagY0;
                    mon_state = "spawned";
                }
                else
                {
                    if (GameVars.kontinent == "非洲"
                        && (mon_pixel_color == red || mon_pixel_color == green || mon_pixel_color == blue))
                    {
                        money_bag_event.transform.position = new Vector3(MoneyBagX0, MoneyBagY0, -0.5f);
                        money_bag_event_pos_x = MoneyBagX0;
                        money_bag_event_pos_y = MoneyBagY0;
                        mon_state = "spawned";
                    }
                    else
                    {
                        if (GameVars.kontinent == "Australia"
                            && (mon_pixel_color == red
                                || mon_pixel_color == green
                                || mon_pixel_color == blue
                                || mon_pixel_color == yellow))
                        {
                            money_bag_event.transform.position = new Vector3(MoneyBagX0, MoneyBagY0, -0.5f);
                            money_bag_event_pos_x = MoneyBagX0;
                            money_bag_event_pos_y = MoneyBagY0;
                            mon_state = "spawned";
                        }
                        else
                        {
                            if (GameVars.kontinent == "亚洲"
                                && (mon_pixel_color == red
                                    || mon_pixel_color == green
                                    || mon_pixel_color == blue
                                    || mon_pixel_color == yellow
                                    || mon_pixel_color == cyan))
                            {
                                money_bag_event.transform.position = new Vector3(MoneyBagX0, MoneyBagY0, -0.5f);
                                money_bag_event_pos_x = MoneyBagX0;
                                money_bag_event_pos_y = MoneyBagY0;
                                mon_state = "spawned";
                            }
                            else
                            {
                                if (GameVars.kontinent == "欧盟"
                                    && (mon_pixel_color == red
                                        || mon_pixel_color == green
                                        || mon_pixel_color == blue
                                        || mon_pixel_color == yellow
                                        || mon_pixel_color == cyan
                                        || mon_pixel_color == magenta))
                                {
                                    money_bag_event.transform.position = new Vector3(MoneyBagX0, MoneyBagY0, -0.5f);
                                    money_bag_event_pos_x = MoneyBagX0;
                                    money_bag_event_pos_y = MoneyBagY0;
                                    mon_state = "spawned";
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

/// <summary>
/// Runs a map infection simulation in which each infected point is a clone of the dot prefab,
/// placed at coordinates held in per-continent x/y arrays on GameVars. Start resets the static name
/// lists and spawns one dot per stored point, naming each with a continent prefix and a running
/// counter. Each Update advances a timer; once it passes GameVars.dpi, a weighted roll chooses
/// between adding a dot on a matching pixel of the color-coded texture img_pix_magic and removing a
/// random dot, on one of the continents up to the current one. Every add or remove updates the
/// coordinate arrays, the name list and the saved PlayerPrefs arrays together. It also queues a
/// gradual change to GameVars.Num_Infected that later frames drain.
/// </summary>
[System.Serializable()]
public class Core : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject dot;
	/// <summary>
	/// Last color sampled from img_pix_magic; it is compared by exact equality against the
	/// continent colors, so only pixels with exactly those values ever produce a dot.
	/// </summary>
	public UnityEngine.Color pixel_color = new UnityEngine.Color(0, 0, 0, 0);
	public UnityEngine.Color red = new UnityEngine.Color(1, 0, 0, 1);
	public UnityEngine.Color green = new UnityEngine.Color(0, 1, 0, 1);
	public UnityEngine.Color blue = new UnityEngine.Color(0, 0, 1, 1);
	public UnityEngine.Color yellow = new UnityEngine.Color(1, 1, 0, 1);
	public UnityEngine.Color magenta = new UnityEngine.Color(1, 0, 1, 1);
	public UnityEngine.Color cyan = new UnityEngine.Color(0, 1, 1, 1);
	/// <summary>
	/// One list per continent holding the name of each live dot, in the same index order as the
	/// matching GameVars x/y arrays. The delete step relies on this to remove a name and its
	/// coordinates at the same index. These lists are static, so Start recreates them for each
	/// scene.
	/// </summary>
	public static UnityScript.Lang.Array SA_dot_names = new UnityScript.Lang.Array();
	public static UnityScript.Lang.Array NA_dot_names = new UnityScript.Lang.Array();
	public static UnityScript.Lang.Array AF_dot_names = new UnityScript.Lang.Array();
	public static UnityScript.Lang.Array AU_dot_names = new UnityScript.Lang.Array();
	public static UnityScript.Lang.Array AS_dot_names = new UnityScript.Lang.Array();
	public static UnityScript.Lang.Array EU_dot_names = new UnityScript.Lang.Array();
	public bool GoNext_add = true;
	public UnityEngine.Texture2D img_pix_magic;
	/// <summary>
	/// Cycles "waiting" → "deciding" → "生成中" → "waiting"; the middle states are only passed through
	/// inside Update.
	/// </summary>
	public static string core_state = @"waiting";
	public string prejsni = @"add";
	/// <summary>
	/// Value from 1 to 6, recomputed every frame from GameVars.kontinent; it is the upper bound for
	/// the spawn and delete continent rolls.
	/// </summary>
	public static int unlocked_continents = 0;
	/// <summary>
	/// Name the next dot on this continent will receive: the prefix followed by the current counter
	/// value.
	/// </summary>
	public string SouthAmericaLastName = @"SA0";
	public string NorthAmericaLastName = @"NA0";
	public string AfricaLastName = @"AF0";
	public string EuropeLastName = @"EU0";
	public string AustraliaLastName = @"AU0";
	public string AsiaLastName = @"AS0";
	/// <summary>
	/// Grows every frame; an add or delete decision is made only once it exceeds GameVars.dpi, and
	/// it returns to 0 after an add succeeds or after any delete attempt.
	/// </summary>
	public double inf_timer = 201;
	public static int rand;
	public int PixelX;
	public int PixelY;
	public UnityEngine.Texture moneybag;
	public UnityEngine.GameObject a_gameobject;
	public int delete_rand;
	public int spawn_rand;
	public string stanje = @"";
	/// <summary>
	/// Per-continent counters that only ever increase, so no two dots created here share a name
	/// even after deletions, which GameObject.Find depends on.
	/// </summary>
	public long SA_num;
	public long NA_num;
	public long AF_num;
	public long AU_num;
	public long AS_num;
	public long EU_num;
	public int hit;
	public int pos_x;
	public int pos_y;
	public UnityEngine.GameObject sa_vmesn;
	public UnityEngine.GameObject na_vmesn;
	public UnityEngine.GameObject af_vmesn;
	public UnityEngine.GameObject au_vmesn;
	public UnityEngine.GameObject as_vmesn;
	public UnityEngine.GameObject eu_vmesn;
	public int pike = 5;
	public int hn;
	public long dot_num;
	public int vmesn;
	/// <summary>
	/// Number of pending add and remove effects still being applied to Num_Infected; Update drains
	/// one entry at a time over several frames.
	/// </summary>
	public static int inf_queue;
	public static int del_queue;
	public static float del_queue_timer;
	public static float inf_queue_timer;
	/// <summary>
	/// Base from which each queue length is subtracted to get queue_k2, the divisor that paces
	/// draining; longer queues give a smaller divisor and faster draining.
	/// </summary>
	public int queue_k1 = 18;
	public static int queue_k2;
	public static double money_timer;
	public static bool money_flag;
	public virtual void Start() {
		// Any unrecognised continent string falls back to "南美", so Update always maps kontinent to
		// 1–6 and the continent rolls never get an empty range.
		if (GameVars.kontinent != "北美" && GameVars.kontinent != "非洲" && GameVars.kontinent != "Australia" && GameVars.kontinent != "亚洲" && GameVars.kontinent != "欧盟") {
			GameVars.kontinent = "南美";
		}
		// Statics keep their values across scene loads, so state and name lists are reset here
		// before any dots are spawned.
		core_state = @"waiting";
		SA_dot_names = new UnityScript.Lang.Array();
		NA_dot_names = new UnityScript.Lang.Array();
		AF_dot_names = new UnityScript.Lang.Array();
		AU_dot_names = new UnityScript.Lang.Array();
		AS_dot_names = new UnityScript.Lang.Array();
		EU_dot_names = new UnityScript.Lang.Array();
		GameVars.testingcont = 0;
		UnityEngine.Application.targetFrameRate = GameVars.FPS;
		green = new UnityEngine.Color(1, 0, 0, 1);
		// Rebuilds a dot for each stored point. Example: with 3 stored x values the dots are named
		// SA0, SA1 and SA2, and SouthAmericaLastName ends as "SA3". The y array is indexed with
		// the same i, so it must be at least as long as the x array.
		for (int i = 0; i < GameVars.SAmericaInf_x.Length; i++) {
			sa_vmesn = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(GameVars.SAmericaInf_x[i],GameVars.SAmericaInf_y[i],-0.01f), UnityEngine.Quaternion.identity));
			sa_vmesn.name = ("SA" + System.Convert.ToString(SA_num));
			SA_dot_names.push(("SA" + System.Convert.ToString(SA_num)));
			SA_num++;
			SouthAmericaLastName = ("SA" + SA_num);
		}
		for (int i = 0; i < GameVars.NAmericaInf_x.Length; i++) {
			na_vmesn = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(GameVars.NAmericaInf_x[i],GameVars.NAmericaInf_y[i],-0.01f), UnityEngine.Quaternion.identity));
			na_vmesn.name = ("NA" + System.Convert.ToString(NA_num));
			NA_dot_names.push(("NA" + System.Convert.ToString(NA_num)));
			NA_num++;
			NorthAmericaLastName = ("NA" + NA_num);
		}
		for (int i = 0; i < GameVars.AfricaInf_x.Length; i++) {
			af_vmesn = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(GameVars.AfricaInf_x[i],GameVars.AfricaInf_y[i],-0.01f), UnityEngine.Quaternion.identity));
			af_vmesn.name = ("AF" + System.Convert.ToString(AF_num));
			AF_dot_names.push(("AF" + System.Convert.ToString(AF_num)));
			AF_num++;
			AfricaLastName = ("AF" + AF_num);
		}
		for (int i = 0; i < GameVars.AustraliaInf_x.Length; i++) {
			au_vmesn = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(GameVars.AustraliaInf_x[i],GameVars.AustraliaInf_y[i],-0.01f), UnityEngine.Quaternion.identity));
			au_vmesn.name = ("AU" + System.Convert.ToString(AU_num));
			AU_dot_names.push(("AU" + System.Convert.ToString(AU_num)));
			AU_num++;
			AustraliaLastName = ("AU" + AU_num);
		}
		for (int i = 0; i < GameVars.AsiaInf_x.Length; i++) {
			as_vmesn = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(GameVars.AsiaInf_x[i],GameVars.AsiaInf_y[i],-0.01f), UnityEngine.Quaternion.identity));
			as_vmesn.name = ("AS" + System.Convert.ToString(AS_num));
			AS_dot_names.push(("AS" + System.Convert.ToString(AS_num)));
			AS_num++;
			AsiaLastName = ("AS" + AS_num);
		}
		for (int i = 0; i < GameVars.EUInf_x.Length; i++) {
			eu_vmesn = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(GameVars.EUInf_x[i],GameVars.EUInf_y[i],-0.01f), UnityEngine.Quaternion.identity));
			// Europe uses "欧盟" as its name prefix instead of a two-letter one; EuropeLastName and
			// EU_dot_names use the same prefix, so lookups by name still match.
			eu_vmesn.name = ("欧盟" + System.Convert.ToString(EU_num));
			EU_dot_names.push(("欧盟" + System.Convert.ToString(EU_num)));
			EU_num++;
			EuropeLastName = ("欧盟" + EU_num);
		}
	}
	public virtual void Update() {
		// Reads "stevilo" before overwriting it with GameVars.z, so pike gets the value written on
		// the previous frame, or the stored one on the first frame.
		pike = UnityEngine.PlayerPrefs.GetInt("stevilo");
		UnityEngine.PlayerPrefs.SetInt("stevilo", GameVars.z);
		// Growth is per second, scaled by both factors; for example, ips 2 and Spreadability 3 add
		// 6 per second.
		inf_timer = inf_timer + (double)GameVars.ips * GameVars.Spreadability * UnityEngine.Time.deltaTime;
		// At most one of these checks matches, and Start guarantees one does, so
		// unlocked_continents is never left at 0 after the first frame.
		if (GameVars.kontinent == "南美") {
			unlocked_continents = 1;
		}
		if (GameVars.kontinent == "北美") {
			unlocked_continents = 2;
		}
		if (GameVars.kontinent == "非洲") {
			unlocked_continents = 3;
		}
		if (GameVars.kontinent == "Australia") {
			unlocked_continents = 4;
		}
		if (GameVars.kontinent == "亚洲") {
			unlocked_continents = 5;
		}
		if (GameVars.kontinent == "欧盟") {
			unlocked_continents = 6;
		}
		if (inf_timer > GameVars.dpi) {
			if (core_state == "waiting") {
				core_state = "deciding";
				int randomizator;
				// The float roll is truncated and compared with the truncated Spreadability.
				// Example: Spreadability 2 and Detectability 3 give 0–5, with 5 only at the exact
				// maximum; rolls 0, 1 and 2 add, so adding wins about 3 times in 5.
				randomizator = (int)UnityEngine.Random.Range(0f, GameVars.Spreadability + GameVars.Detectability);
				if (randomizator <= (int)(GameVars.Spreadability)) {
					stanje = "naris";
				}
				else {
					stanje = "bris";
				}
				// The integer overload of Random.Range excludes its maximum, so the result is
				// 1..unlocked_continents; "非洲" gives 3, so continents 1–3 can be picked. Both
				// rolls are made, but only the one matching stanje is used.
				delete_rand = UnityEngine.Random.Range(1, unlocked_continents + 1);
				spawn_rand = UnityEngine.Random.Range(1, unlocked_continents + 1);
				core_state = "生成中";
			}
		}
		// If the sampled pixel does not match the chosen continent's color, nothing changes and
		// the state stays "生成中". A new pixel is then tried on the next frame until one matches,
		// with at most one sample per frame.
		if (core_state == "生成中") {
			if (stanje == "naris") {
				// The pixel coordinates become the dot's world x/y directly, so one texture pixel
				// corresponds to one world unit.
				PixelY = UnityEngine.Random.Range(0, img_pix_magic.height);
				PixelX = UnityEngine.Random.Range(0, img_pix_magic.width);
				pixel_color = img_pix_magic.GetPixel(PixelX,PixelY);
				if (spawn_rand == 1) {
					if (pixel_color == red) {
						// Both arrays grow by one before the new point is written into the last
						// slot. The name is appended in the same step, so the name list and the
						// arrays stay aligned by index.
						System.Array.Resize<float>(ref GameVars.SAmericaInf_x , GameVars.SAmericaInf_x.Length + 1);
						System.Array.Resize<float>(ref GameVars.SAmericaInf_y , GameVars.SAmericaInf_y.Length + 1);
						a_gameobject = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(PixelX, PixelY, -0.01f), UnityEngine.Quaternion.identity));
						a_gameobject.name = SouthAmericaLastName;
						SA_dot_names.push(SouthAmericaLastName);
						SA_num++;
						SouthAmericaLastName = ("SA" + SA_num);
						GameVars.SAmericaInf_x[(GameVars.SAmericaInf_x.Length - 1)] = PixelX;
						// The whole array is saved after each change, under a key numbered by
						// continent: PIKE0 for the first, through PIKE5 for the sixth.
						PlayerPrefsX.SetFloatArray("PIKE0_x", GameVars.SAmericaInf_x);
						GameVars.SAmericaInf_y[(GameVars.SAmericaInf_y.Length - 1)] = PixelY;
						PlayerPrefsX.SetFloatArray("PIKE0_y", GameVars.SAmericaInf_y);
						core_state = "waiting";
						inf_timer = 0;
						stanje = "";
						// The effect on Num_Infected is queued and applied gradually in the
						// draining code below, rather than added here at once.
						inf_queue++;
					}
				}
				else if (spawn_rand == 2) {
					// Matches pure green (0,1,0,1), built inline here rather than taken from a
					// field.
					if (pixel_color == new UnityEngine.Color(0, 1, 0, 1)) {
						UnityEngine.Debug.Log("bam");
						System.Array.Resize<float>(ref GameVars.NAmericaInf_x , GameVars.NAmericaInf_x.Length + 1);
						System.Array.Resize<float>(ref GameVars.NAmericaInf_y , GameVars.NAmericaInf_y.Length + 1);
						a_gameobject = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(PixelX, PixelY, -0.01f), UnityEngine.Quaternion.identity));
						a_gameobject.name = NorthAmericaLastName;
						NA_dot_names.push(NorthAmericaLastName);
						NA_num++;
						NorthAmericaLastName = ("NA" + NA_num);
						GameVars.NAmericaInf_x[(GameVars.NAmericaInf_x.Length - 1)] = PixelX;
						PlayerPrefsX.SetFloatArray("PIKE1_x", GameVars.NAmericaInf_x);
						GameVars.NAmericaInf_y[(GameVars.NAmericaInf_y.Length - 1)] = PixelY;
						PlayerPrefsX.SetFloatArray("PIKE1_y", GameVars.NAmericaInf_y);
						core_state = "waiting";
						inf_timer = 0;
						stanje = "";
						inf_queue++;
					}
				}
				else if (spawn_rand == 3) {
					if (pixel_color == blue) {
						System.Array.Resize<float>(ref GameVars.AfricaInf_x , GameVars.AfricaInf_x.Length + 1);
						System.Array.Resize<float>(ref GameVars.AfricaInf_y , GameVars.AfricaInf_y.Length + 1);
						a_gameobject = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(PixelX, PixelY, -0.01f), UnityEngine.Quaternion.identity));
						a_gameobject.name = AfricaLastName;
						AF_dot_names.push(AfricaLastName);
						AF_num++;
						AfricaLastName = ("AF" + AF_num);
						GameVars.AfricaInf_x[(GameVars.AfricaInf_x.Length - 1)] = PixelX;
						PlayerPrefsX.SetFloatArray("PIKE2_x", GameVars.AfricaInf_x);
						GameVars.AfricaInf_y[(GameVars.AfricaInf_y.Length - 1)] = PixelY;
						PlayerPrefsX.SetFloatArray("PIKE2_y", GameVars.AfricaInf_y);
						core_state = "waiting";
						inf_timer = 0;
						stanje = "";
						inf_queue++;
					}
				}
				else if (spawn_rand == 4) {
					if (pixel_color == yellow) {
						System.Array.Resize<float>(ref GameVars.AustraliaInf_x , GameVars.AustraliaInf_x.Length + 1);
						System.Array.Resize<float>(ref GameVars.AustraliaInf_y , GameVars.AustraliaInf_y.Length + 1);
						a_gameobject = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(PixelX, PixelY, -0.01f), UnityEngine.Quaternion.identity));
						a_gameobject.name = AustraliaLastName;
						AU_dot_names.push(AustraliaLastName);
						AU_num++;
						AustraliaLastName = ("AU" + AU_num);
						GameVars.AustraliaInf_x[(GameVars.AustraliaInf_x.Length - 1)] = PixelX;
						PlayerPrefsX.SetFloatArray("PIKE3_x", GameVars.AustraliaInf_x);
						GameVars.AustraliaInf_y[(GameVars.AustraliaInf_y.Length - 1)] = PixelY;
						PlayerPrefsX.SetFloatArray("PIKE3_y", GameVars.AustraliaInf_y);
						core_state = "waiting";
						inf_timer = 0;
						stanje = "";
						inf_queue++;
					}
				}
				else if (spawn_rand == 5) {
					if (pixel_color == cyan) {
						System.Array.Resize<float>(ref GameVars.AsiaInf_x , GameVars.AsiaInf_x.Length + 1);
						System.Array.Resize<float>(ref GameVars.AsiaInf_y , GameVars.AsiaInf_y.Length + 1);
						a_gameobject = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(PixelX, PixelY, -0.01f), UnityEngine.Quaternion.identity));
						a_gameobject.name = AsiaLastName;
						AS_dot_names.push(AsiaLastName);
						AS_num++;
						AsiaLastName = ("AS" + AS_num);
						GameVars.AsiaInf_x[(GameVars.AsiaInf_x.Length - 1)] = PixelX;
						PlayerPrefsX.SetFloatArray("PIKE4_x", GameVars.AsiaInf_x);
						GameVars.AsiaInf_y[(GameVars.AsiaInf_y.Length - 1)] = PixelY;
						PlayerPrefsX.SetFloatArray("PIKE4_y", GameVars.AsiaInf_y);
						core_state = "waiting";
						inf_timer = 0;
						stanje = "";
						inf_queue++;
					}
				}
				else if (spawn_rand == 6) {
					if (pixel_color == magenta) {
						System.Array.Resize<float>(ref GameVars.EUInf_x , GameVars.EUInf_x.Length + 1);
						System.Array.Resize<float>(ref GameVars.EUInf_y , GameVars.EUInf_y.Length + 1);
						a_gameobject = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(dot, new UnityEngine.Vector3(PixelX, PixelY, -0.01f), UnityEngine.Quaternion.identity));
						a_gameobject.name = EuropeLastName;
						EU_dot_names.push(EuropeLastName);
						EU_num++;
						EuropeLastName = ("欧盟" + EU_num);
						GameVars.EUInf_x[(GameVars.EUInf_x.Length - 1)] = PixelX;
						PlayerPrefsX.SetFloatArray("PIKE5_x", GameVars.EUInf_x);
						GameVars.EUInf_y[(GameVars.EUInf_y.Length - 1)] = PixelY;
						PlayerPrefsX.SetFloatArray("PIKE5_y", GameVars.EUInf_y);
						core_state = "waiting";
						inf_timer = 0;
						stanje = "";
						inf_queue++;
					}
				}
			}
		}
		if (core_state == "生成中") {
			// The delete path finishes within one frame, whether or not anything was removed.
			if (stanje == "bris") {
				if (delete_rand == 1) {
					// Removes a dot only when the continent has at least one stored point;
					// otherwise nothing changes, but the state is still reset below.
					if (GameVars.SAmericaInf_x.Length > 0) {
						// One index, chosen by Functions.Rand over the name list length, is used
						// for both the name list and the coordinate arrays.
						rand = Functions.Rand(0, SA_dot_names.length);
						UnityEngine.Object.Destroy(UnityEngine.GameObject.Find(((string)(SA_dot_names[rand]))));
						// Swap-remove: the last entry is moved into the removed slot and the last
						// slot is dropped. Example: [SA0, SA1, SA2] with rand 0 destroys SA0 and
						// leaves [SA2, SA1]. Order changes, but the name list and the coordinate
						// arrays stay aligned.
						SA_dot_names[rand] = SA_dot_names[(SA_dot_names.length - 1)];
						SA_dot_names.splice(SA_dot_names.length - 1, 1);
						// Coordinates are removed the same way as the name at the same index, so
						// the saved arrays keep matching the live dots.
						GameVars.SAmericaInf_x[rand] = GameVars.SAmericaInf_x[(GameVars.SAmericaInf_x.Length - 1)];
						System.Array.Resize<float>(ref GameVars.SAmericaInf_x , GameVars.SAmericaInf_x.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE0_x", GameVars.SAmericaInf_x);
						GameVars.SAmericaInf_y[rand] = GameVars.SAmericaInf_y[(GameVars.SAmericaInf_y.Length - 1)];
						System.Array.Resize<float>(ref GameVars.SAmericaInf_y , GameVars.SAmericaInf_y.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE0_y", GameVars.SAmericaInf_y);
						del_queue++;
					}
				}
				else if (delete_rand == 2) {
					if (GameVars.NAmericaInf_x.Length > 0) {
						rand = Functions.Rand(0, NA_dot_names.length);
						UnityEngine.Object.Destroy(UnityEngine.GameObject.Find(((string)(NA_dot_names[rand]))));
						NA_dot_names[rand] = NA_dot_names[(NA_dot_names.length - 1)];
						NA_dot_names.splice(NA_dot_names.length - 1, 1);
						GameVars.NAmericaInf_x[rand] = GameVars.NAmericaInf_x[(GameVars.NAmericaInf_x.Length - 1)];
						System.Array.Resize<float>(ref GameVars.NAmericaInf_x , GameVars.NAmericaInf_x.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE1_x", GameVars.NAmericaInf_x);
						GameVars.NAmericaInf_y[rand] = GameVars.NAmericaInf_y[(GameVars.NAmericaInf_y.Length - 1)];
						System.Array.Resize<float>(ref GameVars.NAmericaInf_y , GameVars.NAmericaInf_y.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE1_y", GameVars.NAmericaInf_y);
						del_queue++;
					}
				}
				else if (delete_rand == 3) {
					if (GameVars.AfricaInf_x.Length > 0) {
						rand = Functions.Rand(0, AF_dot_names.length);
						UnityEngine.Object.Destroy(UnityEngine.GameObject.Find(((string)(AF_dot_names[rand]))));
						AF_dot_names[rand] = AF_dot_names[(AF_dot_names.length - 1)];
						AF_dot_names.splice(AF_dot_names.length - 1, 1);
						GameVars.AfricaInf_x[rand] = GameVars.AfricaInf_x[(GameVars.AfricaInf_x.Length - 1)];
						System.Array.Resize<float>(ref GameVars.AfricaInf_x , GameVars.AfricaInf_x.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE2_x", GameVars.AfricaInf_x);
						GameVars.AfricaInf_y[rand] = GameVars.AfricaInf_y[(GameVars.AfricaInf_y.Length - 1)];
						System.Array.Resize<float>(ref GameVars.AfricaInf_y , GameVars.AfricaInf_y.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE2_y", GameVars.AfricaInf_y);
						del_queue++;
					}
				}
				else if (delete_rand == 4) {
					if (GameVars.AustraliaInf_x.Length > 0) {
						rand = Functions.Rand(0, AU_dot_names.length);
						UnityEngine.Object.Destroy(UnityEngine.GameObject.Find(((string)(AU_dot_names[rand]))));
						AU_dot_names[rand] = AU_dot_names[(AU_dot_names.length - 1)];
						AU_dot_names.splice(AU_dot_names.length - 1, 1);
						GameVars.AustraliaInf_x[rand] = GameVars.AustraliaInf_x[(GameVars.AustraliaInf_x.Length - 1)];
						System.Array.Resize<float>(ref GameVars.AustraliaInf_x , GameVars.AustraliaInf_x.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE3_x", GameVars.AustraliaInf_x);
						GameVars.AustraliaInf_y[rand] = GameVars.AustraliaInf_y[(GameVars.AustraliaInf_y.Length - 1)];
						System.Array.Resize<float>(ref GameVars.AustraliaInf_y , GameVars.AustraliaInf_y.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE3_y", GameVars.AustraliaInf_y);
						del_queue++;
					}
				}
				else if (delete_rand == 5) {
					if (GameVars.AsiaInf_x.Length > 0) {
						rand = Functions.Rand(0, AS_dot_names.length);
						UnityEngine.Object.Destroy(UnityEngine.GameObject.Find(((string)(AS_dot_names[rand]))));
						AS_dot_names[rand] = AS_dot_names[(AS_dot_names.length - 1)];
						AS_dot_names.splice(AS_dot_names.length - 1, 1);
						GameVars.AsiaInf_x[rand] = GameVars.AsiaInf_x[(GameVars.AsiaInf_x.Length - 1)];
						System.Array.Resize<float>(ref GameVars.AsiaInf_x , GameVars.AsiaInf_x.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE4_x", GameVars.AsiaInf_x);
						GameVars.AsiaInf_y[rand] = GameVars.AsiaInf_y[(GameVars.AsiaInf_y.Length - 1)];
						System.Array.Resize<float>(ref GameVars.AsiaInf_y , GameVars.AsiaInf_y.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE4_y", GameVars.AsiaInf_y);
						del_queue++;
					}
				}
				else if (delete_rand == 6) {
					if (GameVars.EUInf_x.Length > 0) {
						rand = Functions.Rand(0, EU_dot_names.length);
						UnityEngine.Object.Destroy(UnityEngine.GameObject.Find(((string)(EU_dot_names[rand]))));
						EU_dot_names[rand] = EU_dot_names[(EU_dot_names.length - 1)];
						EU_dot_names.splice(EU_dot_names.length - 1, 1);
						GameVars.EUInf_x[rand] = GameVars.EUInf_x[(GameVars.EUInf_x.Length - 1)];
						System.Array.Resize<float>(ref GameVars.EUInf_x , GameVars.EUInf_x.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE5_x", GameVars.EUInf_x);
						GameVars.EUInf_y[rand] = GameVars.EUInf_y[(GameVars.EUInf_y.Length - 1)];
						System.Array.Resize<float>(ref GameVars.EUInf_y , GameVars.EUInf_y.Length - 1);
						PlayerPrefsX.SetFloatArray("PIKE5_y", GameVars.EUInf_y);
						del_queue++;
					}
				}
				// Unlike the add path, this reset always happens after a delete attempt, including
				// when the continent had no points.
				core_state = "waiting";
				inf_timer = 0;
				stanje = "";
			}
		}
		// Example: with 3 queued additions, queue_k2 is 18 − 3 = 15; with 20 queued it would be
		// −2, which is clamped to 1.
		queue_k2 = queue_k1 - inf_queue;
		if (queue_k2 < 1) {
			queue_k2 = 1;
		}
		if (inf_queue > 0) {
			// Each frame adds ips·dt·10/queue_k2 both to Num_Infected and to the timer. Once the
			// timer exceeds ips, one entry is drained, so each entry adds slightly more than ips
			// in total. With queue_k2 = 15, draining one entry takes about 1.5 seconds.
			GameVars.Num_Infected = GameVars.Num_Infected + GameVars.ips * (UnityEngine.Time.deltaTime / queue_k2) * 10;
			inf_queue_timer = inf_queue_timer + GameVars.ips * (UnityEngine.Time.deltaTime / queue_k2) * 10;
			if (!(inf_queue_timer <= GameVars.ips)) {
				inf_queue_timer = 0;
				inf_queue--;
			}
		}
		// queue_k2 is reused for the removal queue and recomputed from del_queue, so the two
		// queues are paced independently.
		queue_k2 = queue_k1 - del_queue;
		if (queue_k2 < 1) {
			queue_k2 = 1;
		}
		if (del_queue > 0) {
			// A factor of 25 instead of 10 drains removals 2.5 times faster than additions at the
			// same queue length; with queue_k2 = 15, one entry takes about 0.6 seconds.
			GameVars.Num_Infected = GameVars.Num_Infected - GameVars.ips * (UnityEngine.Time.deltaTime / queue_k2) * 25;
			del_queue_timer = del_queue_timer + GameVars.ips * (UnityEngine.Time.deltaTime / queue_k2) * 25;
			if (!(del_queue_timer <= GameVars.ips)) {
				del_queue_timer = 0;
				del_queue--;
			}
		}
		// Removal draining can push the count below zero, so it is clamped at 0.
		if (GameVars.Num_Infected < 0) {
			GameVars.Num_Infected = 0;
		}
		// Reaching 100 Traceability or 100 fbi, or setting the win flag, loads the "end" scene;
		// the check runs every frame.
		if (GameVars.Traceability >= 100 || GameVars.win || GameVars.fbi >= 100) {
			UnityEngine.Application.LoadLevel("end");
		}
	}
}

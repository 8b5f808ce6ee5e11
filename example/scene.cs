/*
 * Builds the game's whole scene in code and then drives it as the engine would. The constructor
 * creates each object through make, which records it by name in objects, puts parentless ones in
 * roots and marks some to be listed by show. It then attaches components, fills their fields,
 * sends Awake and runs one frame that only calls Start. Afterwards a caller alternates frame or
 * frames with press and type, which act only on objects that onScreen judges visible, and reads
 * the result through show. Every walk goes depth first from roots in creation order and skips
 * inactive objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Does the engine's part: builds the game's scene in code, wires every script's fields as the
/// scene would, sends Awake, Start and Update, and hands taps to the pointer handlers.
/// </summary>
public class scene
{
	/// <summary>
	/// A later make with the same name replaces the entry. The achievement loop reuses the upgrade
	/// icons' names, so "AutoTapIcon" here is the icon under the achievements menu.
	/// </summary>
	public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	/// <summary>
	/// The order of this list is the order in which Awake, Start and Update reach behaviours, and
	/// the order of show's printout.
	/// </summary>
	public readonly List<GameObject> roots = new List<GameObject>();
	//what show names when it is on screen: canvases, overlays, windows, panels, notifications, the popup
	readonly HashSet<GameObject> announced = new HashSet<GameObject>();
	/// <summary>
	/// HashSet.Add returns false for a behaviour already here, which keeps frame from calling Start
	/// twice.
	/// </summary>
	readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

	/// <summary>
	/// Spaces are dropped to form object names, so "Money Tree Farm" gives MoneyTreeFarmBuyBTN,
	/// while the label text keeps them.
	/// </summary>
	static string[] buildingLabels = { "AutoTapper", "Farmer", "Money Tree Farm", "Mine", "Money Tree Resort", "Bank", "Money Printer", "Crypto Currency", "Country", "Antimatter Converter", "Portal to Money Dimension", "Matter Generator" };
	/// <summary>
	/// Thirteen entries: the tap line first, then one per building; the tap line gets an upgrade
	/// button but no achievement button.
	/// </summary>
	static string[] upgradeIcons = { "Click", "AutoTap", "Farmer", "Farm", "Mine", "Resort", "Bank", "Printer", "Currency", "Country", "Converter", "Portal", "mGen" };
	/// <summary>
	/// Same order as the ascension prices that global's display writes into ascPriceTexts.
	/// </summary>
	static string[] ascensionIcons = { "BGRate", "BGTime", "Achievement", "UpPercent", "EventRate", "EventTime", "TapPercent", "DoubleTap" };
	static string[] shopPacks = { "10", "25", "50", "75", "100" };
	/// <summary>
	/// Index 0 is the tab shown at start; the menu loops assume exactly four entries.
	/// </summary>
	static string[] tabs = { "Buildings", "Upgrades", "Achievements", "Ascension" };

	public scene()
	{
		GameObject mainCanvas = make("MainCanvas", null, true, true);
		Canvas main = add<Canvas>(mainCanvas);
		GameObject menuCanvas = make("MenuCanvas", null, true, true);
		Canvas menu = add<Canvas>(menuCanvas);
		// With this canvas disabled, onScreen rejects everything under it, so no menu button can
		// be pressed until a menu button enables it.
		menu.enabled = false;
		// An inactive root: collect skips its whole subtree, so none of the event windows'
		// behaviours get Awake here.
		GameObject eventOverlay = make("EventOverlay", null, false, true);
		// Inactive root holding the particle template, so the template receives no messages and is
		// never on screen.
		GameObject prefabs = make("Prefabs", null, false);
		// Game is the last root, so global gets Awake and Start after every canvas behaviour.
		global game = add<global>(make("Game", null));

		//the main screen
		GameObject money = make("MoneyButton", mainCanvas);
		add<AudioSource>(money);
		clicker tapper = add<clicker>(money);
		tapper.imgBig = add<Image>(make("MoneyBig", money));
		tapper.imgSmall = add<Image>(make("MoneySmall", money));
		// A disabled own Image makes onScreen return false for MoneySmall.
		tapper.imgSmall.enabled = false;
		tapper.click = new AudioClip { name = "click" };
		tapper.particle = make("ClickParticle", prefabs);
		add<Image>(tapper.particle);
		add<clickParticle>(tapper.particle);
		make("ParticleHolder", mainCanvas);
		game.bankText = text("Bank", mainCanvas);
		game.perSecText = text("PerSecond", mainCanvas);
		mainMenuBTN openMenu = add<mainMenuBTN>(make("MainMenuBTN", mainCanvas));
		openMenu.mainCanvas = main;
		openMenu.menuCanvas = menu;
		menuBTN openMenu2 = add<menuBTN>(make("MenuBTN", mainCanvas));
		openMenu2.mainCanvas = main;
		openMenu2.menuCanvas = menu;
		muteBTN mute = add<muteBTN>(make("MuteBTN", mainCanvas));
		mute.muteBTNimg = add<Image>(mute.gameObject);
		mute.isMute = new Sprite { name = "muted" };
		mute.isNotMute = new Sprite { name = "sound" };
		add<twitterBTN>(make("TwitterBTN", mainCanvas));
		add<twitterFollowBTN>(make("TwitterFollowBTN", mainCanvas));
		GameObject popup = make("EventPopup", mainCanvas, true, true);
		eventPopupClick popupClick = add<eventPopupClick>(popup);
		// One Image is shared by global and the popup handler. While it is disabled, EventPopup
		// cannot be pressed; global's Update enables it when framesToEvent runs out.
		game.eventPopup = popupClick.PopupToDisable = add<Image>(popup);
		game.eventPopup.enabled = false;
		// These names must match the notification fields that eventButton looks up in objects, and
		// they must exist before those buttons are made.
		game.notificationRegularEvent = make("notificationRegularEvent", mainCanvas, false, true);
		game.notificationClickEvent = make("notificationClickEvent", mainCanvas, false, true);
		game.notificationSuperEvent = make("notificationSuperEvent", mainCanvas, false, true);
		game.MainCanvasFade = add<Image>(make("MainCanvasFade", mainCanvas));
		// Alpha 0 starts the fade transparent; onScreen checks only whether an Image is enabled,
		// so the fade still counts as on screen.
		game.MainCanvasFade.color = new Color(0f, 0f, 0f, 0f);

		//the menu: back, the four tabs and their highlights and scroll menus
		backBTN back = add<backBTN>(make("BackBTN", menuCanvas));
		back.mainCanvas = main;
		back.menuCanvas = menu;
		// All highlights and menus are made before any tab button, because every button needs all
		// four.
		GameObject[] highs = new GameObject[4], menus = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			// Only the Buildings tab's highlight and menu start active.
			highs[i] = make(tabs[i] + "TabHigh", menuCanvas, i == 0);
			menus[i] = make(tabs[i] + "Menu", menuCanvas, i == 0);
		}
		for (int i = 0; i < 4; i++)
		{
			subMenuBTN tab = add<subMenuBTN>(make(tabs[i] + "TabBTN", menuCanvas));
			tab.enableHigh = highs[i];
			// Rotating by (i+1)%4, (i+2)%4 and (i+3)%4 names every other tab once. For Upgrades, i
			// = 1, these are 2, 3 and 0.
			tab.disableHigh = highs[(i + 1) % 4];
			tab.disableHigh2 = highs[(i + 2) % 4];
			tab.disableHigh3 = highs[(i + 3) % 4];
			tab.enableScrollMenu = menus[i];
			tab.disableScrollMenu = menus[(i + 1) % 4];
			tab.disableScrollMenu2 = menus[(i + 2) % 4];
			tab.disableScrollMenu3 = menus[(i + 3) % 4];
		}

		//buildings
		game.buildingCostTexts = new Text[12];
		game.buildingOwnedTexts = new Text[12];
		for (int i = 0; i < 12; i++)
		{
			string name = buildingLabels[i].Replace(" ", "");
			Text label = text(name + "Label", menus[0], buildingLabels[i]);
			// The buy button gets the label's Text as buildingType, not a separate object.
			add<buildingBTN>(make(name + "BuyBTN", menus[0])).buildingType = label;
			game.buildingCostTexts[i] = text(name + "Cost", menus[0]);
			game.buildingOwnedTexts[i] = text(name + "Owned", menus[0]);
		}
		Text[] mults = { text("1mult", menus[0], "x1"), text("10mult", menus[0], "x10"), text("100mult", menus[0], "x100") };
		// Each multiplier text is its own button, and its sides are the other two. For 10mult (i =
		// 1), side1 is 100mult and side2 is 1mult.
		for (int i = 0; i < 3; i++)
		{
			buildingBuyMult mult = add<buildingBuyMult>(mults[i].gameObject);
			mult.multType = mults[i];
			mult.side1 = mults[(i + 1) % 3];
			mult.side2 = mults[(i + 2) % 3];
			mult.highlight = new Color(1f, 0.8f, 0f, 1f);
		}

		//coin upgrades and achievements
		game.upgradeNameTexts = new Text[13];
		game.upgradeDescTexts = new Text[13];
		game.upgradePriceTexts = new Text[13];
		for (int i = 0; i < 13; i++)
		{
			string name = upgradeIcons[i];
			// Each upgrade button gets its icon's Image as upg; the icon is a sibling, not a
			// child.
			add<upgradeBTN>(make(name + "UpgradeBTN", menus[1])).upg = add<Image>(make(name + "Icon", menus[1]));
			game.upgradeNameTexts[i] = text(name + "UpgradeName", menus[1]);
			game.upgradeDescTexts[i] = text(name + "UpgradeDesc", menus[1]);
			game.upgradePriceTexts[i] = text(name + "UpgradePrice", menus[1]);
			// Skips the tap line, leaving twelve achievement buttons, one per building.
			if (i > 0)
				add<achievementBTN>(make(name + "AchievementBTN", menus[2])).upg = add<Image>(make(name + "Icon", menus[2]));
		}

		//ascension
		GameObject ascendOverlay = make("AscendOverlay", menus[3], false, true);
		add<ascendBTN>(make("AscendBTN", menus[3])).Overlay = ascendOverlay;
		GameObject confirm = make("AscendConfirmBTN", ascendOverlay);
		ascendConfirmBTN ascend = add<ascendConfirmBTN>(confirm);
		ascend.MainCanvasFade = game.MainCanvasFade;
		// The side fade sits on the menu canvas and also starts at alpha 0.
		ascend.SideCanvasFade = add<Image>(make("SideCanvasFade", menuCanvas));
		ascend.SideCanvasFade.color = new Color(0f, 0f, 0f, 0f);
		// The confirm button closes the overlay too, as the deny button does.
		add<ascendDenyBTN>(confirm).Overlay = ascendOverlay;
		add<ascendDenyBTN>(make("AscendDenyBTN", ascendOverlay)).Overlay = ascendOverlay;
		// Eight price texts in the order of ascensionIcons, which is also the order of global's
		// ascension prices.
		game.ascPriceTexts = new Text[8];
		for (int i = 0; i < 8; i++)
		{
			add<upgradeBTN>(make(ascensionIcons[i] + "UpgradeBTN", menus[3])).upg = add<Image>(make(ascensionIcons[i] + "Icon", menus[3]));
			game.ascPriceTexts[i] = text(ascensionIcons[i] + "Price", menus[3]);
		}
		game.BGTimeDescText = text("BGTimeDesc", menus[3]);
		game.ascPointsText = text("AscPoints", menus[3]);
		game.ascLevelText = text("AscLevel", menus[3]);
		game.ascLevelToBeAddedText = text("AscLevelToBeAdded", menus[3]);

		//the shop: packs, promo codes and insta-spawns
		GameObject shop = make("ShopOverlay", menuCanvas, false, true);
		add<showGenericOverlay>(make("ShopBTN", menuCanvas)).Overlay = shop;
		add<BGacceptBTN>(make("ShopCloseBTN", shop)).Overlay = shop;
		// Five pack buttons, Buy10BTN to Buy100BTN, each given its icon Image as itemType.
		foreach (string pack in shopPacks)
			add<inappBuyBTN>(make("Buy" + pack + "BTN", shop)).itemType = add<Image>(make("Buy" + pack + "Icon", shop));
		promoRedeemBTN redeem = add<promoRedeemBTN>(make("RedeemBTN", shop));
		redeem.promoEntered = text("PromoField", shop);
		// Both result overlays start inactive inside the shop, and each is closed by its own OK
		// button.
		redeem.OverlayRedeemed = make("RedeemedOverlay", shop, false, true);
		redeem.OverlayNotRedeemed = make("NotRedeemedOverlay", shop, false, true);
		add<BGacceptBTN>(make("RedeemedOkBTN", redeem.OverlayRedeemed)).Overlay = redeem.OverlayRedeemed;
		add<BGacceptBTN>(make("NotRedeemedOkBTN", redeem.OverlayNotRedeemed)).Overlay = redeem.OverlayNotRedeemed;
		instaSpawnMenuBTN insta = add<instaSpawnMenuBTN>(make("InstaSpawnBTN", shop));
		// The insta-spawn overlays also start inactive; each has a confirm or video button and a
		// cancel button that close it.
		insta.Overlay = make("InstaSpawnOverlay", shop, false, true);
		insta.AdOverlay = make("InstaSpawnVideoOverlay", shop, false, true);
		add<instaSpawnEventBTN>(make("InstaSpawnConfirmBTN", insta.Overlay)).Overlay = insta.Overlay;
		add<BGacceptBTN>(make("InstaSpawnCancelBTN", insta.Overlay)).Overlay = insta.Overlay;
		add<freeInstaSpawnVidEventBTN>(make("FreeVideoBTN", insta.AdOverlay)).Overlay = insta.AdOverlay;
		add<BGacceptBTN>(make("FreeVideoCancelBTN", insta.AdOverlay)).Overlay = insta.AdOverlay;
		game.eventsSpawnableText = text("SpawnsLeft", shop);

		//the event overlay and its windows
		popupClick.Overlay = eventOverlay;
		// Active but under the inactive overlay, so activeInHierarchy stays false until the
		// overlay is activated.
		popupClick.NormalEventWindow = make("NormalEventWindow", eventOverlay, true, true);
		popupClick.NormalEventTitle = text("NormalEventTitle", popupClick.NormalEventWindow);
		popupClick.NormalEventDesc = text("NormalEventDesc", popupClick.NormalEventWindow);
		// The normal window's button takes the normal title; every button below takes the special
		// title.
		eventButton<normalEventAccept>("NormalAcceptBTN", popupClick.NormalEventWindow, popupClick.NormalEventTitle, eventOverlay);
		popupClick.SpecialEventWindow = make("SpecialEventWindow", eventOverlay, true, true);
		popupClick.SpecialEventTitle = text("SpecialEventTitle", popupClick.SpecialEventWindow);
		popupClick.SpecialEventDesc = text("SpecialEventDesc", popupClick.SpecialEventWindow);
		eventButton<specialEventAccept>("SpecialAcceptBTN", popupClick.SpecialEventWindow, popupClick.SpecialEventTitle, eventOverlay);
		popupClick.RatePanel = make("RatePanel", popupClick.SpecialEventWindow, true, true);
		eventButton<rateEventBTN>("RateBTN", popupClick.RatePanel, popupClick.SpecialEventTitle, eventOverlay);
		popupClick.FollowPanel = make("FollowPanel", popupClick.SpecialEventWindow, true, true);
		eventButton<followEventBTN>("FollowBTN", popupClick.FollowPanel, popupClick.SpecialEventTitle, eventOverlay);
		popupClick.SharePanel = make("SharePanel", popupClick.SpecialEventWindow, true, true);
		eventButton<shareFBEventBTN>("ShareFacebookBTN", popupClick.SharePanel, popupClick.SpecialEventTitle, eventOverlay);
		eventButton<shareTwitterEventBTN>("ShareTwitterBTN", popupClick.SharePanel, popupClick.SpecialEventTitle, eventOverlay);
		popupClick.VideoAdPanel = make("VideoAdPanel", popupClick.SpecialEventWindow, true, true);
		eventButton<videoAdEventBTN>("VideoBTN", popupClick.VideoAdPanel, popupClick.SpecialEventTitle, eventOverlay);

		// Only objects active at this point get Awake. frame never sends it, so behaviours
		// activated later get Start and Update but no Awake.
		send("Awake");
		// false limits this frame to Start calls; the first Update comes with the caller's first
		// frame.
		frame(false);
	}

	GameObject make(string name, GameObject parent, bool active = true, bool announce = false)
	{
		GameObject go = new GameObject(name);
		go.SetActive(active);
		if (parent == null)
			roots.Add(go);
		else
			go.transform.parent = parent.transform;
		if (announce)
			announced.Add(go);
		objects[name] = go;
		return go;
	}

	static T add<T>(GameObject go) where T : Component, new()
	{
		return go.AddComponent<T>();
	}

	Text text(string name, GameObject parent, string value = "")
	{
		// Every text lives on its own new child object, so it can be found by name, typed into and
		// listed.
		Text t = add<Text>(make(name, parent));
		t.text = value;
		return t;
	}

	//an event window's button: its overlay is the event overlay, its event type the window's title
	void eventButton<T>(string name, GameObject parent, Text eventType, GameObject overlay) where T : Component, new()
	{
		T button = add<T>(make(name, parent));
		// Only the public instance fields declared on T are set. A Text field gets the window
		// title; a field whose name starts with notification gets the object of that exact name
		// from objects, and a missing name throws KeyNotFoundException; any other field gets the
		// overlay.
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
		{
			if (field.FieldType == typeof(Text))
				field.SetValue(button, eventType);
			else
				field.SetValue(button, field.Name.StartsWith("notification") ? objects[field.Name] : overlay);
		}
	}

	//every behaviour of the active objects, in the scene's order
	List<MonoBehaviour> behaviours()
	{
		List<MonoBehaviour> all = new List<MonoBehaviour>();
		foreach (GameObject root in roots)
			collect(root.transform, all);
		return all;
	}

	static void collect(Transform t, List<MonoBehaviour> all)
	{
		// activeSelf here prunes the whole subtree, so a child under an inactive parent is skipped
		// even if it is active itself.
		if (!t.gameObject.activeSelf)
			return;
		all.AddRange(t.gameObject.GetComponents<MonoBehaviour>());
		for (int i = 0; i < t.childCount; i++)
			collect(t.GetChild(i), all);
	}

	static void call(MonoBehaviour behaviour, string method, params object[] args)
	{
		// A behaviour without the method yields null, and ?. skips it without error.
		behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, args);
	}

	/// <summary>
	/// Sends a message to every active behaviour, as the engine does with Awake or OnApplicationQuit.
	/// </summary>
	public void send(string method, params object[] args)
	{
		foreach (MonoBehaviour behaviour in behaviours())
			call(behaviour, method, args);
	}

	/// <summary>
	/// One frame: Start for the behaviours that have not had it yet, then Update for all.
	/// </summary>
	public void frame(bool update = true)
	{
		// The list is taken once, so behaviours activated by a Start in this frame wait for the
		// next frame.
		List<MonoBehaviour> all = behaviours();
		foreach (MonoBehaviour behaviour in all)
			if (behaviour.enabled && started.Add(behaviour))
				call(behaviour, "Start");
		if (update)
			foreach (MonoBehaviour behaviour in all)
				if (behaviour.enabled && behaviour.gameObject.activeInHierarchy)
					call(behaviour, "Update");
	}

	public void frames(int n)
	{
		// global counts time at 60 frames a second, so frames(60) advances one second of game
		// time.
		for (int i = 0; i < n; i++)
			frame();
	}

	/// <summary>
	/// An object is on screen when it is active, its own image is shown, and no canvas above it
	/// is disabled.
	/// </summary>
	public bool onScreen(GameObject go)
	{
		Image image = go.GetComponent<Image>();
		// An object without an Image passes this test; only its own Image counts, not a parent's.
		if (!go.activeInHierarchy || image != null && !image.enabled)
			return false;
		// The walk starts at the object itself, so a disabled canvas on the object rejects it too.
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			Canvas canvas = t.GetComponent<Canvas>();
			if (canvas != null && !canvas.enabled)
				return false;
		}
		return true;
	}

	/// <summary>
	/// A tap on the object: pointer down, then up, to every handler on it; refused when the object
	/// is not on screen.
	/// </summary>
	public bool press(string name, float x = 0f, float y = 0f)
	{
		GameObject go;
		// An unknown name or a hidden object returns false before any handler runs.
		if (!objects.TryGetValue(name, out go) || !onScreen(go))
			return false;
		PointerEventData ped = new PointerEventData { position = new Vector2(x, y) };
		// Every down handler runs before any up handler.
		foreach (IPointerDownHandler handler in go.GetComponents<IPointerDownHandler>())
			handler.OnPointerDown(ped);
		foreach (IPointerUpHandler handler in go.GetComponents<IPointerUpHandler>())
			handler.OnPointerUp(ped);
		return true;
	}

	public bool type(string name, string value)
	{
		GameObject go;
		// Used for fields such as PromoField; it sets the text directly and returns false if the
		// object is hidden or has no Text.
		if (!objects.TryGetValue(name, out go) || !onScreen(go) || go.GetComponent<Text>() == null)
			return false;
		go.GetComponent<Text>().text = value;
		return true;
	}

	/// <summary>
	/// What a person would see: the canvases, overlays, windows, panels and notifications on
	/// screen, each text on screen, and the buttons that can be pressed.
	/// </summary>
	public void show(TextWriter output)
	{
		List<string> buttons = new List<string>();
		// Buttons are gathered across all roots and printed once, after every text line.
		foreach (GameObject root in roots)
			show(root.transform, output, buttons);
		output.WriteLine("buttons: " + string.Join(", ", buttons));
	}

	void show(Transform t, TextWriter output, List<string> buttons)
	{
		GameObject go = t.gameObject;
		// A hidden object ends the walk for its whole subtree.
		if (!onScreen(go))
			return;
		// The bracketed name comes before the object's texts and children, so a screen's contents
		// print below its heading.
		if (announced.Contains(go))
			output.WriteLine("[" + go.name + "]");
		if (go.GetComponent<Text>() != null)
			output.WriteLine(go.name + ": " + go.GetComponent<Text>().text.Replace("\n", " "));
		// Only up handlers count as buttons; an object with just a down handler is not listed,
		// though press would still reach it.
		if (go.GetComponent<IPointerUpHandler>() != null)
			buttons.Add(go.name);
		for (int i = 0; i < t.childCount; i++)
			show(t.GetChild(i), output, buttons);
	}
}

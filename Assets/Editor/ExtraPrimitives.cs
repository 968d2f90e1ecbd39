/*
 * Shows an editor window of seven collapsible grids of picture buttons, one grid per family of
 * prefab shapes, plus a settings section with one toggle. OnEnable fills one Texture field per
 * button from Resources. OnGUI then redraws every section on each GUI event, reading those
 * pictures and the foldout, scroll and collider fields the window keeps. A click loads the
 * matching prefab by name, clones it at the world origin, renames the clone, adds the collider
 * class written for that button when the collider flag is on, and selects the clone. OnEnable
 * turns the collider flag back on whenever it runs.
 */
using UnityEngine;
using UnityEditor;

/// <summary>
/// The attribute is written with its namespace because System is not imported. For the same reason,
/// the bare type name Object in OnGUI means UnityEngine.Object, whose name property the click
/// handlers set.
/// </summary>
[System.Serializable]
public class ExtraPrimitives : EditorWindow
{
	/// <summary>
	/// The show flags record which foldouts are open. They are public bools on a window that
	/// derives from ScriptableObject, so Unity's serializer can store them with the window. OnGUI
	/// reads each one and writes back what its Foldout returns on every call.
	/// </summary>
	public bool showRectangular;
	public bool showSpherical;
	public bool showTriangular;
	public bool showCylindrical;
	public bool showRoom;
	public bool showRock;
	public bool showArchway;
	/// <summary>
	/// Controls only the settings section at the bottom of the window, whose single toggle edits
	/// bCreateCollider; opening or closing this foldout does not change that flag.
	/// </summary>
	public bool showSettings;
	/// <summary>
	/// One scroll offset per grid section, so scrolling the cube grid leaves the sphere grid where
	/// it was; the settings section has no scroll view and so no offset. Each value is passed into
	/// BeginScrollView and replaced by what it returns, which is the only way the offset survives
	/// from one OnGUI call to the next.
	/// </summary>
	Vector2 rectangularScrollPosition;
	Vector2 sphericalScrollPosition;
	Vector2 triangularScrollPosition;
	Vector2 cylindricalScrollPosition;
	Vector2 roomScrollPosition;
	Vector2 rockScrollPosition;
	Vector2 archwayScrollPosition;
	/// <summary>
	/// One field per button picture, 104 in all: 23 cubes, 9 spheres, 15 triangles, 17 cylinders,
	/// 13 rooms, 15 rocks and 12 archways. A field's number ties it to a Resources picture name in
	/// OnEnable and a prefab name in its OnGUI button block. Adding a shape therefore needs a
	/// field, a load line and a button block that agree with each other.
	/// </summary>
	Texture btnImage_cube_001;
	Texture btnImage_cube_002;
	Texture btnImage_cube_003;
	Texture btnImage_cube_004;
	Texture btnImage_cube_005;
	Texture btnImage_cube_006;
	Texture btnImage_cube_007;
	Texture btnImage_cube_008;
	Texture btnImage_cube_009;
	Texture btnImage_cube_010;
	Texture btnImage_cube_011;
	Texture btnImage_cube_012;
	Texture btnImage_cube_013;
	Texture btnImage_cube_014;
	Texture btnImage_cube_015;
	Texture btnImage_cube_016;
	Texture btnImage_cube_017;
	Texture btnImage_cube_018;
	Texture btnImage_cube_019;
	Texture btnImage_cube_020;
	Texture btnImage_cube_021;
	Texture btnImage_cube_022;
	Texture btnImage_cube_023;
	/// <summary>
	/// Nine sphere pictures, which OnGUI lays out as three full rows of three.
	/// </summary>
	Texture btnImage_sphere_001;
	Texture btnImage_sphere_002;
	Texture btnImage_sphere_003;
	Texture btnImage_sphere_004;
	Texture btnImage_sphere_005;
	Texture btnImage_sphere_006;
	Texture btnImage_sphere_007;
	Texture btnImage_sphere_008;
	Texture btnImage_sphere_009;
	/// <summary>
	/// Fifteen triangle pictures, shown as five full rows of three.
	/// </summary>
	Texture btnImage_triangle_001;
	Texture btnImage_triangle_002;
	Texture btnImage_triangle_003;
	Texture btnImage_triangle_004;
	Texture btnImage_triangle_005;
	Texture btnImage_triangle_006;
	Texture btnImage_triangle_007;
	Texture btnImage_triangle_008;
	Texture btnImage_triangle_009;
	Texture btnImage_triangle_010;
	Texture btnImage_triangle_011;
	Texture btnImage_triangle_012;
	Texture btnImage_triangle_013;
	Texture btnImage_triangle_014;
	Texture btnImage_triangle_015;
	/// <summary>
	/// Seventeen cylinder pictures. 17 is 5 rows of 3 plus 2, so the cylinder grid ends with a
	/// two-button row.
	/// </summary>
	Texture btnImage_cylinder_001;
	Texture btnImage_cylinder_002;
	Texture btnImage_cylinder_003;
	Texture btnImage_cylinder_004;
	Texture btnImage_cylinder_005;
	Texture btnImage_cylinder_006;
	Texture btnImage_cylinder_007;
	Texture btnImage_cylinder_008;
	Texture btnImage_cylinder_009;
	Texture btnImage_cylinder_010;
	Texture btnImage_cylinder_011;
	Texture btnImage_cylinder_012;
	Texture btnImage_cylinder_013;
	Texture btnImage_cylinder_014;
	Texture btnImage_cylinder_015;
	Texture btnImage_cylinder_016;
	Texture btnImage_cylinder_017;
	/// <summary>
	/// Thirteen room pictures. 13 is 4 rows of 3 plus 1, so the last room row holds a single
	/// button.
	/// </summary>
	Texture btnImage_room_001;
	Texture btnImage_room_002;
	Texture btnImage_room_003;
	Texture btnImage_room_004;
	Texture btnImage_room_005;
	Texture btnImage_room_006;
	Texture btnImage_room_007;
	Texture btnImage_room_008;
	Texture btnImage_room_009;
	Texture btnImage_room_010;
	Texture btnImage_room_011;
	Texture btnImage_room_012;
	Texture btnImage_room_013;
	/// <summary>
	/// Fifteen rock pictures, shown as five full rows of three.
	/// </summary>
	Texture btnImage_rock_001;
	Texture btnImage_rock_002;
	Texture btnImage_rock_003;
	Texture btnImage_rock_004;
	Texture btnImage_rock_005;
	Texture btnImage_rock_006;
	Texture btnImage_rock_007;
	Texture btnImage_rock_008;
	Texture btnImage_rock_009;
	Texture btnImage_rock_010;
	Texture btnImage_rock_011;
	Texture btnImage_rock_012;
	Texture btnImage_rock_013;
	Texture btnImage_rock_014;
	Texture btnImage_rock_015;
	/// <summary>
	/// Twelve archway pictures, shown as four full rows of three. Their load names in OnEnable are
	/// spelled with archways, while these fields use archway.
	/// </summary>
	Texture btnImage_archway_001;
	Texture btnImage_archway_002;
	Texture btnImage_archway_003;
	Texture btnImage_archway_004;
	Texture btnImage_archway_005;
	Texture btnImage_archway_006;
	Texture btnImage_archway_007;
	Texture btnImage_archway_008;
	Texture btnImage_archway_009;
	Texture btnImage_archway_010;
	Texture btnImage_archway_011;
	Texture btnImage_archway_012;
	/// <summary>
	/// Read by every button handler at click time: when it is true, the new clone gets a collider
	/// before it is selected. OnEnable sets it to true, and the settings toggle is its only other
	/// writer.
	/// </summary>
	bool bCreateCollider;

	/// <summary>
	/// Opens the rectangular section. Unity forbids loading resources in a window object's
	/// constructor, so the button images load in OnEnable.
	/// </summary>
	public ExtraPrimitives()
	{
		// The other show flags keep the false default of a bool field. A new window therefore
		// opens with the rectangular grid expanded and every other section, settings included,
		// collapsed.
		showRectangular = true;
	}

	/// <summary>
	/// Unity calls OnEnable when the window object is created or loaded, including the reload after
	/// scripts recompile, so these loads repeat on each of those occasions. OnGUI only reads the
	/// fields. A picture that is still null leaves its button drawn without an image but still
	/// clickable.
	/// </summary>
	public void OnEnable()
	{
		// Each name must match a Resources asset. A missing asset loads as null and the cast of
		// null passes. An asset with this name that is not a Texture makes the cast throw, and the
		// images after it are not loaded.
		btnImage_cube_001 = (Texture)Resources.Load("btnImage_cube_001");
		btnImage_cube_002 = (Texture)Resources.Load("btnImage_cube_002");
		btnImage_cube_003 = (Texture)Resources.Load("btnImage_cube_003");
		btnImage_cube_004 = (Texture)Resources.Load("btnImage_cube_004");
		btnImage_cube_005 = (Texture)Resources.Load("btnImage_cube_005");
		btnImage_cube_006 = (Texture)Resources.Load("btnImage_cube_006");
		btnImage_cube_007 = (Texture)Resources.Load("btnImage_cube_007");
		btnImage_cube_008 = (Texture)Resources.Load("btnImage_cube_008");
		btnImage_cube_009 = (Texture)Resources.Load("btnImage_cube_009");
		btnImage_cube_010 = (Texture)Resources.Load("btnImage_cube_010");
		btnImage_cube_011 = (Texture)Resources.Load("btnImage_cube_011");
		btnImage_cube_012 = (Texture)Resources.Load("btnImage_cube_012");
		btnImage_cube_013 = (Texture)Resources.Load("btnImage_cube_013");
		btnImage_cube_014 = (Texture)Resources.Load("btnImage_cube_014");
		btnImage_cube_015 = (Texture)Resources.Load("btnImage_cube_015");
		btnImage_cube_016 = (Texture)Resources.Load("btnImage_cube_016");
		btnImage_cube_017 = (Texture)Resources.Load("btnImage_cube_017");
		btnImage_cube_018 = (Texture)Resources.Load("btnImage_cube_018");
		btnImage_cube_019 = (Texture)Resources.Load("btnImage_cube_019");
		btnImage_cube_020 = (Texture)Resources.Load("btnImage_cube_020");
		btnImage_cube_021 = (Texture)Resources.Load("btnImage_cube_021");
		btnImage_cube_022 = (Texture)Resources.Load("btnImage_cube_022");
		btnImage_cube_023 = (Texture)Resources.Load("btnImage_cube_023");
		// Sphere pictures come next. Each assignment stands alone, so reordering these lines
		// changes nothing except which fields are left unset if a cast fails partway through.
		btnImage_sphere_001 = (Texture)Resources.Load("btnImage_sphere_001");
		btnImage_sphere_002 = (Texture)Resources.Load("btnImage_sphere_002");
		btnImage_sphere_003 = (Texture)Resources.Load("btnImage_sphere_003");
		btnImage_sphere_004 = (Texture)Resources.Load("btnImage_sphere_004");
		btnImage_sphere_005 = (Texture)Resources.Load("btnImage_sphere_005");
		btnImage_sphere_006 = (Texture)Resources.Load("btnImage_sphere_006");
		btnImage_sphere_007 = (Texture)Resources.Load("btnImage_sphere_007");
		btnImage_sphere_008 = (Texture)Resources.Load("btnImage_sphere_008");
		btnImage_sphere_009 = (Texture)Resources.Load("btnImage_sphere_009");
		// Triangle pictures. As in most families, the field name and the Resources name are
		// identical.
		btnImage_triangle_001 = (Texture)Resources.Load("btnImage_triangle_001");
		btnImage_triangle_002 = (Texture)Resources.Load("btnImage_triangle_002");
		btnImage_triangle_003 = (Texture)Resources.Load("btnImage_triangle_003");
		btnImage_triangle_004 = (Texture)Resources.Load("btnImage_triangle_004");
		btnImage_triangle_005 = (Texture)Resources.Load("btnImage_triangle_005");
		btnImage_triangle_006 = (Texture)Resources.Load("btnImage_triangle_006");
		btnImage_triangle_007 = (Texture)Resources.Load("btnImage_triangle_007");
		btnImage_triangle_008 = (Texture)Resources.Load("btnImage_triangle_008");
		btnImage_triangle_009 = (Texture)Resources.Load("btnImage_triangle_009");
		btnImage_triangle_010 = (Texture)Resources.Load("btnImage_triangle_010");
		btnImage_triangle_011 = (Texture)Resources.Load("btnImage_triangle_011");
		btnImage_triangle_012 = (Texture)Resources.Load("btnImage_triangle_012");
		btnImage_triangle_013 = (Texture)Resources.Load("btnImage_triangle_013");
		btnImage_triangle_014 = (Texture)Resources.Load("btnImage_triangle_014");
		btnImage_triangle_015 = (Texture)Resources.Load("btnImage_triangle_015");
		// Cylinder pictures 001 to 017, matching the seventeen cylinder buttons one to one.
		btnImage_cylinder_001 = (Texture)Resources.Load("btnImage_cylinder_001");
		btnImage_cylinder_002 = (Texture)Resources.Load("btnImage_cylinder_002");
		btnImage_cylinder_003 = (Texture)Resources.Load("btnImage_cylinder_003");
		btnImage_cylinder_004 = (Texture)Resources.Load("btnImage_cylinder_004");
		btnImage_cylinder_005 = (Texture)Resources.Load("btnImage_cylinder_005");
		btnImage_cylinder_006 = (Texture)Resources.Load("btnImage_cylinder_006");
		btnImage_cylinder_007 = (Texture)Resources.Load("btnImage_cylinder_007");
		btnImage_cylinder_008 = (Texture)Resources.Load("btnImage_cylinder_008");
		btnImage_cylinder_009 = (Texture)Resources.Load("btnImage_cylinder_009");
		btnImage_cylinder_010 = (Texture)Resources.Load("btnImage_cylinder_010");
		btnImage_cylinder_011 = (Texture)Resources.Load("btnImage_cylinder_011");
		btnImage_cylinder_012 = (Texture)Resources.Load("btnImage_cylinder_012");
		btnImage_cylinder_013 = (Texture)Resources.Load("btnImage_cylinder_013");
		btnImage_cylinder_014 = (Texture)Resources.Load("btnImage_cylinder_014");
		btnImage_cylinder_015 = (Texture)Resources.Load("btnImage_cylinder_015");
		btnImage_cylinder_016 = (Texture)Resources.Load("btnImage_cylinder_016");
		btnImage_cylinder_017 = (Texture)Resources.Load("btnImage_cylinder_017");
		// Room pictures for the thirteen buttons of the room section.
		btnImage_room_001 = (Texture)Resources.Load("btnImage_room_001");
		btnImage_room_002 = (Texture)Resources.Load("btnImage_room_002");
		btnImage_room_003 = (Texture)Resources.Load("btnImage_room_003");
		btnImage_room_004 = (Texture)Resources.Load("btnImage_room_004");
		btnImage_room_005 = (Texture)Resources.Load("btnImage_room_005");
		btnImage_room_006 = (Texture)Resources.Load("btnImage_room_006");
		btnImage_room_007 = (Texture)Resources.Load("btnImage_room_007");
		btnImage_room_008 = (Texture)Resources.Load("btnImage_room_008");
		btnImage_room_009 = (Texture)Resources.Load("btnImage_room_009");
		btnImage_room_010 = (Texture)Resources.Load("btnImage_room_010");
		btnImage_room_011 = (Texture)Resources.Load("btnImage_room_011");
		btnImage_room_012 = (Texture)Resources.Load("btnImage_room_012");
		btnImage_room_013 = (Texture)Resources.Load("btnImage_room_013");
		// Rock pictures 001 to 015, one for each rock button.
		btnImage_rock_001 = (Texture)Resources.Load("btnImage_rock_001");
		btnImage_rock_002 = (Texture)Resources.Load("btnImage_rock_002");
		btnImage_rock_003 = (Texture)Resources.Load("btnImage_rock_003");
		btnImage_rock_004 = (Texture)Resources.Load("btnImage_rock_004");
		btnImage_rock_005 = (Texture)Resources.Load("btnImage_rock_005");
		btnImage_rock_006 = (Texture)Resources.Load("btnImage_rock_006");
		btnImage_rock_007 = (Texture)Resources.Load("btnImage_rock_007");
		btnImage_rock_008 = (Texture)Resources.Load("btnImage_rock_008");
		btnImage_rock_009 = (Texture)Resources.Load("btnImage_rock_009");
		btnImage_rock_010 = (Texture)Resources.Load("btnImage_rock_010");
		btnImage_rock_011 = (Texture)Resources.Load("btnImage_rock_011");
		btnImage_rock_012 = (Texture)Resources.Load("btnImage_rock_012");
		btnImage_rock_013 = (Texture)Resources.Load("btnImage_rock_013");
		btnImage_rock_014 = (Texture)Resources.Load("btnImage_rock_014");
		btnImage_rock_015 = (Texture)Resources.Load("btnImage_rock_015");
		// These Resources names use the plural archways, while the fields here and the prefab
		// names in OnGUI use archway. The picture assets and the archway prefabs are therefore
		// found under different spellings, and renaming assets must keep each side's spelling.
		btnImage_archway_001 = (Texture)Resources.Load("btnImage_archways_001");
		btnImage_archway_002 = (Texture)Resources.Load("btnImage_archways_002");
		btnImage_archway_003 = (Texture)Resources.Load("btnImage_archways_003");
		btnImage_archway_004 = (Texture)Resources.Load("btnImage_archways_004");
		btnImage_archway_005 = (Texture)Resources.Load("btnImage_archways_005");
		btnImage_archway_006 = (Texture)Resources.Load("btnImage_archways_006");
		btnImage_archway_007 = (Texture)Resources.Load("btnImage_archways_007");
		btnImage_archway_008 = (Texture)Resources.Load("btnImage_archways_008");
		btnImage_archway_009 = (Texture)Resources.Load("btnImage_archways_009");
		btnImage_archway_010 = (Texture)Resources.Load("btnImage_archways_010");
		btnImage_archway_011 = (Texture)Resources.Load("btnImage_archways_011");
		btnImage_archway_012 = (Texture)Resources.Load("btnImage_archways_012");
		// This is set last, after all the loads, so a cast that throws above also skips this line.
		// On a new window that leaves the flag at the bool default, false. Because this runs on
		// each enable, switching colliders off in the settings section lasts only until the next
		// enable.
		bCreateCollider = true;
	}

	/// <summary>
	/// Adds the Window &gt; Extra Primitives menu entry. Unity calls the method under it when the
	/// entry is chosen, and requires that method to be static.
	/// </summary>
	[MenuItem("Window/Extra Primitives")]
	public static void ShowWindow()
	{
		// GetWindow returns the open window of this type when one exists, and otherwise creates
		// and shows a new one; it focuses the window in both cases. The returned window is not
		// kept, since Unity owns it from here and drives its OnEnable and OnGUI.
		EditorWindow.GetWindow(typeof(ExtraPrimitives));
	}

	/// <summary>
	/// Unity calls OnGUI once per GUI event, such as layout, repaint and mouse input. The layout
	/// pass needs each call to issue the same groups in the same order. Each section draws a
	/// Foldout header and, when open, a scroll view of horizontal rows of three 80 by 80 picture
	/// buttons. A button's handler runs only in the event that completes its click.
	/// </summary>
	public void OnGUI()
	{
		// Foldout draws the arrow header and returns the state after this event. Writing it back
		// is what makes a click on the header stick; without the assignment, the next call would
		// draw the old state again.
		showRectangular = EditorGUILayout.Foldout(showRectangular, "Rectangular Primitives");
		// When the section is closed, none of its scroll view, rows or buttons are issued, so the
		// Begin and End calls inside are skipped as one matched set.
		if (showRectangular)
		{
			// BeginScrollView draws the area from the stored offset and returns the offset after
			// any scrolling done in this event. Keeping the result in rectangularScrollPosition
			// carries it into the next call. Every button of the cube grid sits inside this one
			// view.
			rectangularScrollPosition = EditorGUILayout.BeginScrollView(rectangularScrollPosition);
			// Each row is a BeginHorizontal/EndHorizontal pair holding up to three buttons, so a
			// full row is 3 × 80 = 240 pixels of buttons plus the button style's margins.
			GUILayout.BeginHorizontal();
			// GUILayout.Button returns true only during the event that completes a click on it, so
			// this block runs once per click and never during layout or repaint. The width and
			// height options fix the button at 80 by 80 pixels whatever the picture's size.
			if (GUILayout.Button(btnImage_cube_001, GUILayout.Width(80), GUILayout.Height(80)))
			{
				// Resources.Load finds cube_001 in any Resources folder of the project and returns
				// it typed as Object. Instantiate, inherited from UnityEngine.Object, copies it at
				// the world origin with no rotation. When the name finds nothing, Load returns
				// null and Instantiate throws, which ends this OnGUI call before the rename or
				// selection.
				Object cube001 = Instantiate(Resources.Load("cube_001"), Vector3.zero, Quaternion.identity);
				// Instantiate names a copy after its source with (Clone) appended. This line
				// replaces that with the family name, so all 23 cube clones, whatever their
				// number, are called Cube. Two clicks give two clones with the same name at the
				// same spot.
				cube001.name = "Cube";
				// The flag is read at click time, so switching colliders off in the settings
				// section affects only clones made after the switch.
				if (bCreateCollider)
				{
					// AddComponent is found by name on the clone's runtime type and called with a
					// single string, the collider class name. The lookup happens only when this
					// line runs, so the compiler checks neither the method nor the class name. If
					// nothing matches, InvokeMember throws, the selection step below is skipped,
					// and the clone stays in the scene unselected.
					cube001.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube001, new object[]{"BoxCollider"});
				}
				// The gameObject property is read the same way: on a GameObject it returns the
				// object itself, and on a Component it returns the owner. The cast result becomes
				// the active selection, replacing whatever was selected, so the new clone shows in
				// the Hierarchy and Inspector right after the click.
				Selection.activeGameObject = ((GameObject)cube001.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube001, new object[]{}));
			}
			// This block differs from the first only in the picture field, the prefab name
			// cube_002 and its local variable. Each block's local is used nowhere outside its own
			// braces.
			if (GUILayout.Button(btnImage_cube_002, GUILayout.Width(80), GUILayout.Height(80)))
			{
				// A click traces as follows: Load("cube_002") gives the prefab, and the clone
				// appears at (0, 0, 0) and is renamed Cube. A BoxCollider is added if
				// bCreateCollider is true, and the clone becomes the selection.
				Object cube002 = Instantiate(Resources.Load("cube_002"), Vector3.zero, Quaternion.identity);
				cube002.name = "Cube";
				if (bCreateCollider)
				{
					cube002.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube002, new object[]{"BoxCollider"});
				}
				// If colliders are on and the clone already carries a collider from its prefab,
				// the call above adds another one, because AddComponent does not look for an
				// existing collider first.
				Selection.activeGameObject = ((GameObject)cube002.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube002, new object[]{}));
			}
			// The third button closes the first row; the EndHorizontal that follows puts the next
			// button on a new line.
			if (GUILayout.Button(btnImage_cube_003, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube003 = Instantiate(Resources.Load("cube_003"), Vector3.zero, Quaternion.identity);
				cube003.name = "Cube";
				if (bCreateCollider)
				{
					cube003.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube003, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube003.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube003, new object[]{}));
			}
			// Each EndHorizontal must match a BeginHorizontal before the scroll view ends. An
			// unmatched group makes Unity report a GUI layout error for the window.
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Second row: cubes 004 to 006, each with a BoxCollider when colliders are on.
			if (GUILayout.Button(btnImage_cube_004, GUILayout.Width(80), GUILayout.Height(80)))
			{
				// Clones land at the world origin no matter where the Scene view is looking, so a
				// new shape may need moving before it is in view.
				Object cube004 = Instantiate(Resources.Load("cube_004"), Vector3.zero, Quaternion.identity);
				cube004.name = "Cube";
				if (bCreateCollider)
				{
					cube004.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube004, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube004.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube004, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_005, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube005 = Instantiate(Resources.Load("cube_005"), Vector3.zero, Quaternion.identity);
				cube005.name = "Cube";
				if (bCreateCollider)
				{
					cube005.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube005, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube005.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube005, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_006, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube006 = Instantiate(Resources.Load("cube_006"), Vector3.zero, Quaternion.identity);
				cube006.name = "Cube";
				if (bCreateCollider)
				{
					cube006.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube006, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube006.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube006, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Third row: cubes 007 to 009, the end of the box-collider run that began at 001.
			if (GUILayout.Button(btnImage_cube_007, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube007 = Instantiate(Resources.Load("cube_007"), Vector3.zero, Quaternion.identity);
				cube007.name = "Cube";
				if (bCreateCollider)
				{
					cube007.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube007, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube007.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube007, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_008, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube008 = Instantiate(Resources.Load("cube_008"), Vector3.zero, Quaternion.identity);
				cube008.name = "Cube";
				if (bCreateCollider)
				{
					cube008.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube008, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube008.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube008, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_009, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube009 = Instantiate(Resources.Load("cube_009"), Vector3.zero, Quaternion.identity);
				cube009.name = "Cube";
				if (bCreateCollider)
				{
					cube009.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube009, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube009.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube009, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Fourth row: cubes 010, 011 and 012 are the only cubes given a MeshCollider instead
			// of a BoxCollider. The class name string passed to AddComponent is all that picks the
			// collider, so changing one shape's collider means editing only that string.
			if (GUILayout.Button(btnImage_cube_010, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube010 = Instantiate(Resources.Load("cube_010"), Vector3.zero, Quaternion.identity);
				cube010.name = "Cube";
				if (bCreateCollider)
				{
					cube010.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube010, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube010.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube010, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_011, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube011 = Instantiate(Resources.Load("cube_011"), Vector3.zero, Quaternion.identity);
				cube011.name = "Cube";
				if (bCreateCollider)
				{
					cube011.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube011, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube011.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube011, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_012, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube012 = Instantiate(Resources.Load("cube_012"), Vector3.zero, Quaternion.identity);
				cube012.name = "Cube";
				if (bCreateCollider)
				{
					cube012.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube012, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube012.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube012, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// From 013 on, the cube buttons return to BoxCollider, which every remaining cube
			// uses.
			if (GUILayout.Button(btnImage_cube_013, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube013 = Instantiate(Resources.Load("cube_013"), Vector3.zero, Quaternion.identity);
				cube013.name = "Cube";
				if (bCreateCollider)
				{
					cube013.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube013, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube013.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube013, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_014, GUILayout.Width(80), GUILayout.Height(80)))
			{
				// Each click adds one new object at the scene root, since Instantiate is called
				// without a parent.
				Object cube014 = Instantiate(Resources.Load("cube_014"), Vector3.zero, Quaternion.identity);
				cube014.name = "Cube";
				if (bCreateCollider)
				{
					cube014.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube014, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube014.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube014, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_015, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube015 = Instantiate(Resources.Load("cube_015"), Vector3.zero, Quaternion.identity);
				cube015.name = "Cube";
				if (bCreateCollider)
				{
					cube015.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube015, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube015.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube015, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Sixth row: cubes 016 to 018.
			if (GUILayout.Button(btnImage_cube_016, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube016 = Instantiate(Resources.Load("cube_016"), Vector3.zero, Quaternion.identity);
				cube016.name = "Cube";
				if (bCreateCollider)
				{
					cube016.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube016, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube016.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube016, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_017, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube017 = Instantiate(Resources.Load("cube_017"), Vector3.zero, Quaternion.identity);
				cube017.name = "Cube";
				if (bCreateCollider)
				{
					cube017.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube017, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube017.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube017, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_018, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube018 = Instantiate(Resources.Load("cube_018"), Vector3.zero, Quaternion.identity);
				cube018.name = "Cube";
				if (bCreateCollider)
				{
					cube018.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube018, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube018.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube018, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Seventh row: cubes 019 to 021.
			if (GUILayout.Button(btnImage_cube_019, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube019 = Instantiate(Resources.Load("cube_019"), Vector3.zero, Quaternion.identity);
				cube019.name = "Cube";
				if (bCreateCollider)
				{
					cube019.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube019, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube019.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube019, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_020, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube020 = Instantiate(Resources.Load("cube_020"), Vector3.zero, Quaternion.identity);
				cube020.name = "Cube";
				if (bCreateCollider)
				{
					cube020.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube020, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube020.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube020, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_021, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube021 = Instantiate(Resources.Load("cube_021"), Vector3.zero, Quaternion.identity);
				cube021.name = "Cube";
				if (bCreateCollider)
				{
					cube021.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube021, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube021.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube021, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// The eighth and last cube row has two buttons, 022 and 023, because 23 = 7 × 3 + 2. A
			// row with fewer buttons simply ends sooner.
			if (GUILayout.Button(btnImage_cube_022, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cube022 = Instantiate(Resources.Load("cube_022"), Vector3.zero, Quaternion.identity);
				cube022.name = "Cube";
				if (bCreateCollider)
				{
					cube022.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube022, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube022.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube022, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cube_023, GUILayout.Width(80), GUILayout.Height(80)))
			{
				// The last cube button; cube_023 is the highest-numbered cube prefab name the
				// window loads.
				Object cube023 = Instantiate(Resources.Load("cube_023"), Vector3.zero, Quaternion.identity);
				cube023.name = "Cube";
				if (bCreateCollider)
				{
					cube023.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cube023, new object[]{"BoxCollider"});
				}
				Selection.activeGameObject = ((GameObject)cube023.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cube023, new object[]{}));
			}
			GUILayout.EndHorizontal();
			// Closes the cube scroll view after the last row's EndHorizontal, so the groups close
			// in the reverse of the order they were opened.
			EditorGUILayout.EndScrollView();
		}
		// Each header is drawn whether or not the sections above it are open, so collapsing the
		// cube grid moves this header up.
		showSpherical = EditorGUILayout.Foldout(showSpherical, "Spherical Primitives");
		if (showSpherical)
		{
			// The sphere grid scrolls on its own offset, independent of the cube grid's.
			sphericalScrollPosition = EditorGUILayout.BeginScrollView(sphericalScrollPosition);
			GUILayout.BeginHorizontal();
			// The first sphere button. Sphere blocks run the same steps as the cube blocks, but
			// name the clone Sphere and add a SphereCollider.
			if (GUILayout.Button(btnImage_sphere_001, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object sphere001 = Instantiate(Resources.Load("sphere_001"), Vector3.zero, Quaternion.identity);
				sphere001.name = "Sphere";
				if (bCreateCollider)
				{
					// Every sphere, 001 to 009, gets a SphereCollider; no sphere uses a mesh or
					// box collider.
					sphere001.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, sphere001, new object[]{"SphereCollider"});
				}
				Selection.activeGameObject = ((GameObject)sphere001.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, sphere001, new object[]{}));
			}
			if (GUILayout.Button(btnImage_sphere_002, GUILayout.Width(80), GUILayout.Height(80)))
			{
				// All nine sphere clones share the name Sphere, so in the Hierarchy they are told
				// apart only by their content, not by their names.
				Object sphere002 = Instantiate(Resources.Load("sphere_002"), Vector3.zero, Quaternion.identity);
				sphere002.name = "Sphere";
				if (bCreateCollider)
				{
					sphere002.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, sphere002, new object[]{"SphereCollider"});
				}
				Selection.activeGameObject = ((GameObject)sphere002.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, sphere002, new object[]{}));
			}
			if (GUILayout.Button(btnImage_sphere_003, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object sphere003 = Instantiate(Resources.Load("sphere_003"), Vector3.zero, Quaternion.identity);
				sphere003.name = "Sphere";
				if (bCreateCollider)
				{
					sphere003.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, sphere003, new object[]{"SphereCollider"});
				}
				Selection.activeGameObject = ((GameObject)sphere003.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, sphere003, new object[]{}));
			}
			// Nine buttons make exactly three rows, so the sphere grid has no short final row.
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_sphere_004, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object sphere004 = Instantiate(Resources.Load("sphere_004"), Vector3.zero, Quaternion.identity);
				sphere004.name = "Sphere";
				if (bCreateCollider)
				{
					sphere004.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, sphere004, new object[]{"SphereCollider"});
				}
				Selection.activeGameObject = ((GameObject)sphere004.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, sphere004, new object[]{}));
			}
			if (GUILayout.Button(btnImage_sphere_005, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object sphere005 = Instantiate(Resources.Load("sphere_005"), Vector3.zero, Quaternion.identity);
				sphere005.name = "Sphere";
				if (bCreateCollider)
				{
					sphere005.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, sphere005, new object[]{"SphereCollider"});
				}
				Selection.activeGameObject = ((GameObject)sphere005.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, sphere005, new object[]{}));
			}
			if (GUILayout.Button(btnImage_sphere_006, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object sphere006 = Instantiate(Resources.Load("sphere_006"), Vector3.zero, Quaternion.identity);
				sphere006.name = "Sphere";
				if (bCreateCollider)
				{
					sphere006.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, sphere006, new object[]{"SphereCollider"});
				}
				Selection.activeGameObject = ((GameObject)sphere006.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, sphere006, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_sphere_007, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object sphere007 = Instantiate(Resources.Load("sphere_007"), Vector3.zero, Quaternion.identity);
				sphere007.name = "Sphere";
				if (bCreateCollider)
				{
					sphere007.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, sphere007, new object[]{"SphereCollider"});
				}
				Selection.activeGameObject = ((GameObject)sphere007.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, sphere007, new object[]{}));
			}
			if (GUILayout.Button(btnImage_sphere_008, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object sphere008 = Instantiate(Resources.Load("sphere_008"), Vector3.zero, Quaternion.identity);
				sphere008.name = "Sphere";
				if (bCreateCollider)
				{
					sphere008.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, sphere008, new object[]{"SphereCollider"});
				}
				Selection.activeGameObject = ((GameObject)sphere008.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, sphere008, new object[]{}));
			}
			if (GUILayout.Button(btnImage_sphere_009, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object sphere009 = Instantiate(Resources.Load("sphere_009"), Vector3.zero, Quaternion.identity);
				sphere009.name = "Sphere";
				if (bCreateCollider)
				{
					sphere009.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, sphere009, new object[]{"SphereCollider"});
				}
				Selection.activeGameObject = ((GameObject)sphere009.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, sphere009, new object[]{}));
			}
			GUILayout.EndHorizontal();
			// Closes the sphere scroll view; each of the seven grids closes its own view the same
			// way.
			EditorGUILayout.EndScrollView();
		}
		// The triangular section header, collapsed on a new window until it is clicked.
		showTriangular = EditorGUILayout.Foldout(showTriangular, "Triangular Primitives");
		if (showTriangular)
		{
			// The triangle grid offset, kept across OnGUI calls like the other offsets.
			triangularScrollPosition = EditorGUILayout.BeginScrollView(triangularScrollPosition);
			GUILayout.BeginHorizontal();
			// Triangle clones are named Triangle and, when colliders are on, all fifteen get a
			// MeshCollider.
			if (GUILayout.Button(btnImage_triangle_001, GUILayout.Width(80), GUILayout.Height(80)))
			{
				// Triangle prefabs load as triangle_001 to triangle_015, matching the numbers of
				// the btnImage_triangle pictures.
				Object triangle001 = Instantiate(Resources.Load("triangle_001"), Vector3.zero, Quaternion.identity);
				triangle001.name = "Triangle";
				if (bCreateCollider)
				{
					triangle001.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle001, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle001.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle001, new object[]{}));
			}
			if (GUILayout.Button(btnImage_triangle_002, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle002 = Instantiate(Resources.Load("triangle_002"), Vector3.zero, Quaternion.identity);
				triangle002.name = "Triangle";
				if (bCreateCollider)
				{
					triangle002.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle002, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle002.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle002, new object[]{}));
			}
			if (GUILayout.Button(btnImage_triangle_003, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle003 = Instantiate(Resources.Load("triangle_003"), Vector3.zero, Quaternion.identity);
				triangle003.name = "Triangle";
				if (bCreateCollider)
				{
					triangle003.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle003, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle003.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle003, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Second triangle row: 004 to 006.
			if (GUILayout.Button(btnImage_triangle_004, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle004 = Instantiate(Resources.Load("triangle_004"), Vector3.zero, Quaternion.identity);
				triangle004.name = "Triangle";
				if (bCreateCollider)
				{
					triangle004.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle004, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle004.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle004, new object[]{}));
			}
			if (GUILayout.Button(btnImage_triangle_005, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle005 = Instantiate(Resources.Load("triangle_005"), Vector3.zero, Quaternion.identity);
				triangle005.name = "Triangle";
				if (bCreateCollider)
				{
					triangle005.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle005, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle005.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle005, new object[]{}));
			}
			if (GUILayout.Button(btnImage_triangle_006, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle006 = Instantiate(Resources.Load("triangle_006"), Vector3.zero, Quaternion.identity);
				triangle006.name = "Triangle";
				if (bCreateCollider)
				{
					triangle006.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle006, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle006.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle006, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Third triangle row: 007 to 009.
			if (GUILayout.Button(btnImage_triangle_007, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle007 = Instantiate(Resources.Load("triangle_007"), Vector3.zero, Quaternion.identity);
				triangle007.name = "Triangle";
				if (bCreateCollider)
				{
					triangle007.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle007, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle007.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle007, new object[]{}));
			}
			if (GUILayout.Button(btnImage_triangle_008, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle008 = Instantiate(Resources.Load("triangle_008"), Vector3.zero, Quaternion.identity);
				triangle008.name = "Triangle";
				if (bCreateCollider)
				{
					triangle008.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle008, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle008.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle008, new object[]{}));
			}
			if (GUILayout.Button(btnImage_triangle_009, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle009 = Instantiate(Resources.Load("triangle_009"), Vector3.zero, Quaternion.identity);
				triangle009.name = "Triangle";
				if (bCreateCollider)
				{
					triangle009.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle009, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle009.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle009, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Fourth triangle row: 010 to 012.
			if (GUILayout.Button(btnImage_triangle_010, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle010 = Instantiate(Resources.Load("triangle_010"), Vector3.zero, Quaternion.identity);
				triangle010.name = "Triangle";
				if (bCreateCollider)
				{
					triangle010.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle010, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle010.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle010, new object[]{}));
			}
			if (GUILayout.Button(btnImage_triangle_011, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle011 = Instantiate(Resources.Load("triangle_011"), Vector3.zero, Quaternion.identity);
				triangle011.name = "Triangle";
				if (bCreateCollider)
				{
					triangle011.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle011, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle011.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle011, new object[]{}));
			}
			if (GUILayout.Button(btnImage_triangle_012, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle012 = Instantiate(Resources.Load("triangle_012"), Vector3.zero, Quaternion.identity);
				triangle012.name = "Triangle";
				if (bCreateCollider)
				{
					triangle012.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle012, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle012.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle012, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// The fifth and last triangle row: 013 to 015 fill it, since 15 = 5 × 3.
			if (GUILayout.Button(btnImage_triangle_013, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle013 = Instantiate(Resources.Load("triangle_013"), Vector3.zero, Quaternion.identity);
				triangle013.name = "Triangle";
				if (bCreateCollider)
				{
					triangle013.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle013, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle013.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle013, new object[]{}));
			}
			if (GUILayout.Button(btnImage_triangle_014, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle014 = Instantiate(Resources.Load("triangle_014"), Vector3.zero, Quaternion.identity);
				triangle014.name = "Triangle";
				if (bCreateCollider)
				{
					triangle014.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle014, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle014.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle014, new object[]{}));
			}
			if (GUILayout.Button(btnImage_triangle_015, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object triangle015 = Instantiate(Resources.Load("triangle_015"), Vector3.zero, Quaternion.identity);
				triangle015.name = "Triangle";
				if (bCreateCollider)
				{
					triangle015.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, triangle015, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)triangle015.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, triangle015, new object[]{}));
			}
			GUILayout.EndHorizontal();
			EditorGUILayout.EndScrollView();
		}
		// The cylindrical section has seventeen buttons, and every cylinder clone is named
		// Cylinder.
		showCylindrical = EditorGUILayout.Foldout(showCylindrical, "Cylindrical Primitives");
		if (showCylindrical)
		{
			cylindricalScrollPosition = EditorGUILayout.BeginScrollView(cylindricalScrollPosition);
			GUILayout.BeginHorizontal();
			// Cylinder 001 and most of its family get a MeshCollider; the exceptions are 014 and
			// 017.
			if (GUILayout.Button(btnImage_cylinder_001, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder001 = Instantiate(Resources.Load("cylinder_001"), Vector3.zero, Quaternion.identity);
				cylinder001.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder001.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder001, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder001.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder001, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cylinder_002, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder002 = Instantiate(Resources.Load("cylinder_002"), Vector3.zero, Quaternion.identity);
				cylinder002.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder002.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder002, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder002.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder002, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cylinder_003, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder003 = Instantiate(Resources.Load("cylinder_003"), Vector3.zero, Quaternion.identity);
				cylinder003.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder003.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder003, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder003.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder003, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Second cylinder row: 004 to 006.
			if (GUILayout.Button(btnImage_cylinder_004, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder004 = Instantiate(Resources.Load("cylinder_004"), Vector3.zero, Quaternion.identity);
				cylinder004.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder004.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder004, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder004.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder004, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cylinder_005, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder005 = Instantiate(Resources.Load("cylinder_005"), Vector3.zero, Quaternion.identity);
				cylinder005.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder005.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder005, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder005.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder005, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cylinder_006, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder006 = Instantiate(Resources.Load("cylinder_006"), Vector3.zero, Quaternion.identity);
				cylinder006.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder006.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder006, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder006.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder006, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Third cylinder row: 007 to 009.
			if (GUILayout.Button(btnImage_cylinder_007, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder007 = Instantiate(Resources.Load("cylinder_007"), Vector3.zero, Quaternion.identity);
				cylinder007.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder007.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder007, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder007.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder007, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cylinder_008, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder008 = Instantiate(Resources.Load("cylinder_008"), Vector3.zero, Quaternion.identity);
				cylinder008.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder008.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder008, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder008.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder008, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cylinder_009, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder009 = Instantiate(Resources.Load("cylinder_009"), Vector3.zero, Quaternion.identity);
				cylinder009.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder009.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder009, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder009.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder009, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Fourth cylinder row: 010 to 012.
			if (GUILayout.Button(btnImage_cylinder_010, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder010 = Instantiate(Resources.Load("cylinder_010"), Vector3.zero, Quaternion.identity);
				cylinder010.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder010.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder010, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder010.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder010, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cylinder_011, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder011 = Instantiate(Resources.Load("cylinder_011"), Vector3.zero, Quaternion.identity);
				cylinder011.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder011.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder011, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder011.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder011, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cylinder_012, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder012 = Instantiate(Resources.Load("cylinder_012"), Vector3.zero, Quaternion.identity);
				cylinder012.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder012.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder012, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder012.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder012, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Fifth cylinder row: 013 to 015. The middle button of this row is the first cylinder
			// given a capsule collider.
			if (GUILayout.Button(btnImage_cylinder_013, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder013 = Instantiate(Resources.Load("cylinder_013"), Vector3.zero, Quaternion.identity);
				cylinder013.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder013.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder013, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder013.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder013, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cylinder_014, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder014 = Instantiate(Resources.Load("cylinder_014"), Vector3.zero, Quaternion.identity);
				cylinder014.name = "Cylinder";
				if (bCreateCollider)
				{
					// Cylinder 014 is passed CapsuleCollider rather than MeshCollider. Only this
					// string sets that choice, and cylinder 015 beside it goes back to a mesh
					// collider.
					cylinder014.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder014, new object[]{"CapsuleCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder014.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder014, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cylinder_015, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder015 = Instantiate(Resources.Load("cylinder_015"), Vector3.zero, Quaternion.identity);
				cylinder015.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder015.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder015, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder015.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder015, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// The sixth row holds the last two cylinders, 016 and 017, because 17 = 5 × 3 + 2.
			if (GUILayout.Button(btnImage_cylinder_016, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder016 = Instantiate(Resources.Load("cylinder_016"), Vector3.zero, Quaternion.identity);
				cylinder016.name = "Cylinder";
				if (bCreateCollider)
				{
					cylinder016.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder016, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder016.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder016, new object[]{}));
			}
			if (GUILayout.Button(btnImage_cylinder_017, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object cylinder017 = Instantiate(Resources.Load("cylinder_017"), Vector3.zero, Quaternion.identity);
				cylinder017.name = "Cylinder";
				if (bCreateCollider)
				{
					// Cylinder 017 is the second and last cylinder given a CapsuleCollider.
					cylinder017.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, cylinder017, new object[]{"CapsuleCollider"});
				}
				Selection.activeGameObject = ((GameObject)cylinder017.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, cylinder017, new object[]{}));
			}
			GUILayout.EndHorizontal();
			EditorGUILayout.EndScrollView();
		}
		// The room section has thirteen buttons, each adding a MeshCollider when colliders are on.
		showRoom = EditorGUILayout.Foldout(showRoom, "Room Primitives");
		if (showRoom)
		{
			// The room grid offset, separate from all the others.
			roomScrollPosition = EditorGUILayout.BeginScrollView(roomScrollPosition);
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_room_001, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room001 = Instantiate(Resources.Load("room_001"), Vector3.zero, Quaternion.identity);
				// Room clones are renamed Wall, not Room, so a Hierarchy search for Room finds
				// none of them.
				room001.name = "Wall";
				if (bCreateCollider)
				{
					room001.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room001, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room001.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room001, new object[]{}));
			}
			if (GUILayout.Button(btnImage_room_002, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room002 = Instantiate(Resources.Load("room_002"), Vector3.zero, Quaternion.identity);
				room002.name = "Wall";
				if (bCreateCollider)
				{
					room002.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room002, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room002.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room002, new object[]{}));
			}
			if (GUILayout.Button(btnImage_room_003, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room003 = Instantiate(Resources.Load("room_003"), Vector3.zero, Quaternion.identity);
				room003.name = "Wall";
				if (bCreateCollider)
				{
					room003.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room003, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room003.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room003, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_room_004, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room004 = Instantiate(Resources.Load("room_004"), Vector3.zero, Quaternion.identity);
				room004.name = "Wall";
				if (bCreateCollider)
				{
					room004.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room004, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room004.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room004, new object[]{}));
			}
			if (GUILayout.Button(btnImage_room_005, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room005 = Instantiate(Resources.Load("room_005"), Vector3.zero, Quaternion.identity);
				room005.name = "Wall";
				if (bCreateCollider)
				{
					room005.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room005, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room005.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room005, new object[]{}));
			}
			if (GUILayout.Button(btnImage_room_006, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room006 = Instantiate(Resources.Load("room_006"), Vector3.zero, Quaternion.identity);
				room006.name = "Wall";
				if (bCreateCollider)
				{
					room006.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room006, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room006.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room006, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_room_007, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room007 = Instantiate(Resources.Load("room_007"), Vector3.zero, Quaternion.identity);
				room007.name = "Wall";
				if (bCreateCollider)
				{
					room007.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room007, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room007.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room007, new object[]{}));
			}
			if (GUILayout.Button(btnImage_room_008, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room008 = Instantiate(Resources.Load("room_008"), Vector3.zero, Quaternion.identity);
				room008.name = "Wall";
				if (bCreateCollider)
				{
					room008.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room008, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room008.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room008, new object[]{}));
			}
			if (GUILayout.Button(btnImage_room_009, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room009 = Instantiate(Resources.Load("room_009"), Vector3.zero, Quaternion.identity);
				room009.name = "Wall";
				if (bCreateCollider)
				{
					room009.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room009, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room009.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room009, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_room_010, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room010 = Instantiate(Resources.Load("room_010"), Vector3.zero, Quaternion.identity);
				room010.name = "Wall";
				if (bCreateCollider)
				{
					room010.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room010, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room010.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room010, new object[]{}));
			}
			if (GUILayout.Button(btnImage_room_011, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room011 = Instantiate(Resources.Load("room_011"), Vector3.zero, Quaternion.identity);
				room011.name = "Wall";
				if (bCreateCollider)
				{
					room011.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room011, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room011.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room011, new object[]{}));
			}
			if (GUILayout.Button(btnImage_room_012, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room012 = Instantiate(Resources.Load("room_012"), Vector3.zero, Quaternion.identity);
				room012.name = "Wall";
				if (bCreateCollider)
				{
					room012.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room012, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room012.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room012, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// Room 013 stands alone in the fifth row, since 13 = 4 × 3 + 1.
			if (GUILayout.Button(btnImage_room_013, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object room013 = Instantiate(Resources.Load("room_013"), Vector3.zero, Quaternion.identity);
				room013.name = "Wall";
				if (bCreateCollider)
				{
					room013.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, room013, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)room013.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, room013, new object[]{}));
			}
			GUILayout.EndHorizontal();
			EditorGUILayout.EndScrollView();
		}
		// The rock section has fifteen buttons in five full rows.
		showRock = EditorGUILayout.Foldout(showRock, "Rock Primitives");
		if (showRock)
		{
			rockScrollPosition = EditorGUILayout.BeginScrollView(rockScrollPosition);
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_rock_001, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock001 = Instantiate(Resources.Load("rock_001"), Vector3.zero, Quaternion.identity);
				// Rock clones are named Rock. Every rock gets a MeshCollider, with no box or
				// capsule exceptions.
				rock001.name = "Rock";
				if (bCreateCollider)
				{
					rock001.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock001, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock001.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock001, new object[]{}));
			}
			if (GUILayout.Button(btnImage_rock_002, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock002 = Instantiate(Resources.Load("rock_002"), Vector3.zero, Quaternion.identity);
				rock002.name = "Rock";
				if (bCreateCollider)
				{
					rock002.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock002, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock002.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock002, new object[]{}));
			}
			if (GUILayout.Button(btnImage_rock_003, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock003 = Instantiate(Resources.Load("rock_003"), Vector3.zero, Quaternion.identity);
				rock003.name = "Rock";
				if (bCreateCollider)
				{
					rock003.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock003, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock003.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock003, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_rock_004, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock004 = Instantiate(Resources.Load("rock_004"), Vector3.zero, Quaternion.identity);
				rock004.name = "Rock";
				if (bCreateCollider)
				{
					rock004.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock004, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock004.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock004, new object[]{}));
			}
			if (GUILayout.Button(btnImage_rock_005, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock005 = Instantiate(Resources.Load("rock_005"), Vector3.zero, Quaternion.identity);
				rock005.name = "Rock";
				if (bCreateCollider)
				{
					rock005.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock005, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock005.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock005, new object[]{}));
			}
			if (GUILayout.Button(btnImage_rock_006, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock006 = Instantiate(Resources.Load("rock_006"), Vector3.zero, Quaternion.identity);
				rock006.name = "Rock";
				if (bCreateCollider)
				{
					rock006.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock006, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock006.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock006, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_rock_007, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock007 = Instantiate(Resources.Load("rock_007"), Vector3.zero, Quaternion.identity);
				rock007.name = "Rock";
				if (bCreateCollider)
				{
					rock007.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock007, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock007.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock007, new object[]{}));
			}
			if (GUILayout.Button(btnImage_rock_008, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock008 = Instantiate(Resources.Load("rock_008"), Vector3.zero, Quaternion.identity);
				rock008.name = "Rock";
				if (bCreateCollider)
				{
					rock008.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock008, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock008.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock008, new object[]{}));
			}
			if (GUILayout.Button(btnImage_rock_009, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock009 = Instantiate(Resources.Load("rock_009"), Vector3.zero, Quaternion.identity);
				rock009.name = "Rock";
				if (bCreateCollider)
				{
					rock009.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock009, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock009.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock009, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_rock_010, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock010 = Instantiate(Resources.Load("rock_010"), Vector3.zero, Quaternion.identity);
				rock010.name = "Rock";
				if (bCreateCollider)
				{
					rock010.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock010, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock010.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock010, new object[]{}));
			}
			if (GUILayout.Button(btnImage_rock_011, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock011 = Instantiate(Resources.Load("rock_011"), Vector3.zero, Quaternion.identity);
				rock011.name = "Rock";
				if (bCreateCollider)
				{
					rock011.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock011, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock011.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock011, new object[]{}));
			}
			if (GUILayout.Button(btnImage_rock_012, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock012 = Instantiate(Resources.Load("rock_012"), Vector3.zero, Quaternion.identity);
				rock012.name = "Rock";
				if (bCreateCollider)
				{
					rock012.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock012, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock012.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock012, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// The last rock row: 013 to 015.
			if (GUILayout.Button(btnImage_rock_013, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock013 = Instantiate(Resources.Load("rock_013"), Vector3.zero, Quaternion.identity);
				rock013.name = "Rock";
				if (bCreateCollider)
				{
					rock013.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock013, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock013.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock013, new object[]{}));
			}
			if (GUILayout.Button(btnImage_rock_014, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock014 = Instantiate(Resources.Load("rock_014"), Vector3.zero, Quaternion.identity);
				rock014.name = "Rock";
				if (bCreateCollider)
				{
					rock014.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock014, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock014.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock014, new object[]{}));
			}
			if (GUILayout.Button(btnImage_rock_015, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object rock015 = Instantiate(Resources.Load("rock_015"), Vector3.zero, Quaternion.identity);
				rock015.name = "Rock";
				if (bCreateCollider)
				{
					rock015.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, rock015, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)rock015.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, rock015, new object[]{}));
			}
			GUILayout.EndHorizontal();
			EditorGUILayout.EndScrollView();
		}
		// The archway section has twelve buttons in four rows. Each clone is named Archway and
		// gets a MeshCollider when colliders are on.
		showArchway = EditorGUILayout.Foldout(showArchway, "Archway Primitives");
		if (showArchway)
		{
			archwayScrollPosition = EditorGUILayout.BeginScrollView(archwayScrollPosition);
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_archway_001, GUILayout.Width(80), GUILayout.Height(80)))
			{
				// Prefab names here run from archway_001 to archway_012, spelled without the s
				// that the picture names loaded in OnEnable carry. Each archway button therefore
				// pairs a btnImage_archways picture with an archway prefab.
				Object archway001 = Instantiate(Resources.Load("archway_001"), Vector3.zero, Quaternion.identity);
				archway001.name = "Archway";
				if (bCreateCollider)
				{
					archway001.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway001, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway001.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway001, new object[]{}));
			}
			if (GUILayout.Button(btnImage_archway_002, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object archway002 = Instantiate(Resources.Load("archway_002"), Vector3.zero, Quaternion.identity);
				archway002.name = "Archway";
				if (bCreateCollider)
				{
					archway002.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway002, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway002.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway002, new object[]{}));
			}
			if (GUILayout.Button(btnImage_archway_003, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object archway003 = Instantiate(Resources.Load("archway_003"), Vector3.zero, Quaternion.identity);
				archway003.name = "Archway";
				if (bCreateCollider)
				{
					archway003.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway003, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway003.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway003, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_archway_004, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object archway004 = Instantiate(Resources.Load("archway_004"), Vector3.zero, Quaternion.identity);
				archway004.name = "Archway";
				if (bCreateCollider)
				{
					archway004.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway004, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway004.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway004, new object[]{}));
			}
			if (GUILayout.Button(btnImage_archway_005, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object archway005 = Instantiate(Resources.Load("archway_005"), Vector3.zero, Quaternion.identity);
				archway005.name = "Archway";
				if (bCreateCollider)
				{
					archway005.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway005, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway005.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway005, new object[]{}));
			}
			if (GUILayout.Button(btnImage_archway_006, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object archway006 = Instantiate(Resources.Load("archway_006"), Vector3.zero, Quaternion.identity);
				archway006.name = "Archway";
				if (bCreateCollider)
				{
					archway006.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway006, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway006.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway006, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			if (GUILayout.Button(btnImage_archway_007, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object archway007 = Instantiate(Resources.Load("archway_007"), Vector3.zero, Quaternion.identity);
				archway007.name = "Archway";
				if (bCreateCollider)
				{
					archway007.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway007, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway007.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway007, new object[]{}));
			}
			if (GUILayout.Button(btnImage_archway_008, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object archway008 = Instantiate(Resources.Load("archway_008"), Vector3.zero, Quaternion.identity);
				archway008.name = "Archway";
				if (bCreateCollider)
				{
					archway008.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway008, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway008.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway008, new object[]{}));
			}
			if (GUILayout.Button(btnImage_archway_009, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object archway009 = Instantiate(Resources.Load("archway_009"), Vector3.zero, Quaternion.identity);
				archway009.name = "Archway";
				if (bCreateCollider)
				{
					archway009.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway009, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway009.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway009, new object[]{}));
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal();
			// The fourth and last archway row: 010 to 012.
			if (GUILayout.Button(btnImage_archway_010, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object archway010 = Instantiate(Resources.Load("archway_010"), Vector3.zero, Quaternion.identity);
				archway010.name = "Archway";
				if (bCreateCollider)
				{
					archway010.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway010, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway010.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway010, new object[]{}));
			}
			if (GUILayout.Button(btnImage_archway_011, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object archway011 = Instantiate(Resources.Load("archway_011"), Vector3.zero, Quaternion.identity);
				archway011.name = "Archway";
				if (bCreateCollider)
				{
					archway011.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway011, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway011.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway011, new object[]{}));
			}
			if (GUILayout.Button(btnImage_archway_012, GUILayout.Width(80), GUILayout.Height(80)))
			{
				Object archway012 = Instantiate(Resources.Load("archway_012"), Vector3.zero, Quaternion.identity);
				archway012.name = "Archway";
				if (bCreateCollider)
				{
					archway012.GetType().InvokeMember("AddComponent", System.Reflection.BindingFlags.InvokeMethod, null, archway012, new object[]{"MeshCollider"});
				}
				Selection.activeGameObject = ((GameObject)archway012.GetType().InvokeMember("gameObject", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, archway012, new object[]{}));
			}
			GUILayout.EndHorizontal();
			// Closes the last grid; only the settings section follows.
			EditorGUILayout.EndScrollView();
		}
		// The settings header. Unlike the grids, its contents have no scroll view, so they always
		// sit at the very bottom of the window below any open sections.
		showSettings = EditorGUILayout.Foldout(showSettings, "Settings...");
		if (showSettings)
		{
			// A vertical group with a space above and below the toggle, which sets it apart from
			// the headers around it.
			GUILayout.BeginVertical();
			EditorGUILayout.Space();
			// Toggle draws a checkbox showing the current flag and returns the new value. This
			// assignment and OnEnable are the only writers of bCreateCollider, and the new value
			// takes effect on the next button click.
			bCreateCollider = GUILayout.Toggle(bCreateCollider, "Create colliders?");
			EditorGUILayout.Space();
			GUILayout.EndVertical();
		}
	}
}

/*
 * Drives the Extra Primitives editor window through the host. A menu item opens the window, and
 * each click takes effect in the repaint that follows. Whatever is selected after that pass is the
 * shape the window just placed. The tests check the name and collider class each button gives, and
 * how the collider setting and the section headers change what a click does. They also check that
 * the .3DS import hook sets a global scale of 1 and leaves other model types alone.
 */
using System.Linq;
using UnityEditor;
using UnityEngine;
using UnityHost;
using Xunit;

/// <summary>The editor tools: the Extra Primitives window and the .3ds import scale.</summary>
public class EditorTests : StandIn
{
	static EditorWindow Open()
	{
		// The menu item must exist, and Single fails if opening left no window or more than one.
		Assert.True(EditorApplication.ExecuteMenuItem("Window/Extra Primitives"));
		return Host.Windows.Single();
	}

	/// <summary>Clicks a control in one pass of the window, and gives what is selected after it.</summary>
	static GameObject Click(EditorWindow window, string control)
	{
		// The host click alone places nothing; it is acted on during the repaint, and only if the
		// window draws that control in that pass.
		Host.Click(control);
		Host.Repaint(window);
		return Selection.activeGameObject;
	}

	/// <summary>The collider class of a shape placed in the scene.</summary>
	static string Collider(GameObject shape)
	{
		// Checks that the shape is really in the scene before reading its collider; a shape with
		// no collider yields null instead of throwing.
		Assert.Contains(shape, Host.Objects);
		return shape.GetComponent<Collider>()?.GetType().Name;
	}

	[Fact]
	public void ExtraPrimitivesPlacesTheClickedShape()
	{
		var window = Open();
		// Opening again must give back the same window and must not place anything.
		Assert.Same(window, Open());
		Assert.Empty(Host.Objects);

		var cube = Click(window, "btnImage_cube_001");
		Assert.Equal(("Cube", Vector3.zero, "BoxCollider"), (cube.name, cube.transform.position, Collider(cube)));
		Assert.Equal("MeshCollider", Collider(Click(window, "btnImage_cube_010")));

		// Settings... shows the collider toggle; one click turns colliders off for the next shape,
		// and the second click turns them back on.
		Click(window, "Settings...");
		Click(window, "Create colliders?");
		Assert.Null(Click(window, "btnImage_cube_002").GetComponent<Collider>());
		Click(window, "Create colliders?");

		// Archway buttons are only drawn once their section header is open, so the first click on
		// one places nothing.
		Assert.Null(Host.Objects.FirstOrDefault(o => o.name == "Archway"));
		Click(window, "btnImage_archways_001");
		Assert.Null(Host.Objects.FirstOrDefault(o => o.name == "Archway"));
		Click(window, "Archway Primitives");
		var archway = Click(window, "btnImage_archways_001");
		Assert.Equal(("Archway", "MeshCollider"), (archway.name, Collider(archway)));
	}

	[Fact]
	public void ExtraPrimitivesSectionsGiveEachFamilyItsNameAndCollider()
	{
		var window = Open();
		foreach (string section in new[] { "Spherical", "Triangular", "Cylindrical", "Room", "Rock", "Archway" })
			Click(window, section + " Primitives");
		Click(window, "Settings...");
		Host.Repaint(window);
		// Opening sections and the settings places no objects by itself.
		Assert.Empty(Host.Objects);

		// The two cylinder rows show that buttons of one family can give different collider
		// classes.
		foreach (var (button, name, collider) in new[] {
			("btnImage_sphere_009", "Sphere", "SphereCollider"),
			("btnImage_triangle_015", "Triangle", "MeshCollider"),
			("btnImage_cylinder_013", "Cylinder", "MeshCollider"),
			("btnImage_cylinder_014", "Cylinder", "CapsuleCollider"),
			("btnImage_cylinder_017", "Cylinder", "CapsuleCollider"),
			("btnImage_room_013", "Wall", "MeshCollider"),
			("btnImage_rock_015", "Rock", "MeshCollider"),
			("btnImage_archways_012", "Archway", "MeshCollider") })
		{
			var shape = Click(window, button);
			Assert.Equal((name, collider), (shape.name, Collider(shape)));
		}

		// Rectangular is clicked here as well because it starts open; toggling every header again
		// must leave all eight placed shapes in the scene.
		foreach (string section in new[] { "Rectangular", "Spherical", "Triangular", "Cylindrical", "Room", "Rock", "Archway" })
			Click(window, section + " Primitives");
		Click(window, "Settings...");
		Host.Repaint(window);
		Assert.Equal(8, Host.Objects.Count);
	}

	[Fact]
	public void ThreeDsImportsGetAScaleOfOne()
	{
		var postprocessor = new _3dsImporterMeshPostprocessor();
		// Only the .3DS path is set to scale 1; the .fbx keeps the 0.01 it came in with.
		Assert.Equal(1, Host.Import(postprocessor, "Assets/Models/Tower.3DS", 0.01f).globalScale);
		Assert.Equal(0.01f, Host.Import(postprocessor, "Assets/Models/Tower.fbx", 0.01f).globalScale);
	}
}

// Stand-in for the Unity engine.
namespace UnityEngine;

public class GameObject
{
	public List<Component> components = new();
	public Transform transform;
	public GameObject() => transform = new() { gameObject = this };
	public Rigidbody2D rigidbody2D => transform.GetComponent<Rigidbody2D>();

	public Component AddComponent(string className)
	{
		var component = (Component)Activator.CreateInstance(Type.GetType("UnityEngine." + className) ?? Type.GetType(className));
		component.gameObject = this;
		components.Add(component);
		return component;
	}
}

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Rigidbody2D rigidbody2D => gameObject.rigidbody2D;
	public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component { }
public class Transform : Component { public Transform parent; }
public class Collision2D { }
public class Rigidbody2D : Component { public bool isKinematic, fixedAngle, sleeping; public Vector2 velocity; public bool IsSleeping() => sleeping; }
public record struct Vector2(float x, float y);

public class Animator : Component
{
	/// <summary>
	/// SetFloat and SetBool only print the name and value here, whereas Unity's Animator sets the
	/// parameter that drives its state machine.
	/// </summary>
	public void SetFloat(string name, float value) => Console.WriteLine($"{name} {value}");
	public void SetBool(string name, bool value) => Console.WriteLine($"{name} {value}");
}

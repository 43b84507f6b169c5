// A stand-in for the Unity engine: the built-in components that the scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float pitch = 1;
		public void Play()
		{
			if (!enabled) return;
			Host.log.Add(name + " plays " + (clip ? clip.name : "nothing"));
		}
		// Nothing is heard, so there is nothing to stop or pause.
		public void Stop() { }
		public void Pause() { }
	}

	// Every clip is a blank one-second clip.
	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4 }

	public class AnimationState
	{
		public WrapMode wrapMode;
		public float speed = 1;
		internal float time;
		internal bool playing;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name]
		{
			get
			{
				// An unknown name gets a new state here, whereas Unity's indexer returns null for
				// a clip the Animation lacks.
				if (!states.TryGetValue(name, out AnimationState s)) states[name] = s = new AnimationState();
				return s;
			}
		}

		public void CrossFade(string name)
		{
			AnimationState s = this[name];
			// Switches at once: the other states stop and nothing fades, unlike Unity's CrossFade,
			// which blends over time.
			foreach (AnimationState other in states.Values) if (other != s) other.playing = false;
			if (!s.playing) { s.playing = true; s.time = 0; }
		}

		public bool IsPlaying(string name) { return states.TryGetValue(name, out AnimationState s) && s.playing; }

		internal void Advance()
		{
			foreach (AnimationState s in states.Values)
			{
				if (!s.playing) continue;
				s.time += Time.deltaTime * s.speed;
				if ((s.wrapMode == WrapMode.Once || s.wrapMode == WrapMode.Default) && s.time >= 1) s.playing = false;
			}
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public bool HitTest(Vector3 point)
		{
			Vector3 p = transform.position;
			return new Rect(pixelInset.x + p.x * Screen.width, pixelInset.y + p.y * Screen.height, pixelInset.width, pixelInset.height).Contains(point.x, point.y);
		}
	}

	public class Camera : Behaviour
	{
		bool custom;
		Matrix4x4 projection;

		public static Camera mainCamera
		{
			get
			{
				foreach (Component c in Host.components)
					if (c is Camera cam && cam.enabled && !c.destroyed && c.gameObject.active && c.tag == "MainCamera") return cam;
				return null;
			}
		}

		static float Aspect { get { return (float)Screen.width / Screen.height; } }

		public Matrix4x4 projectionMatrix
		{
			get
			{
				if (custom) return projection;
				float f = 1 / MathF.Tan(MathF.PI / 6), near = 0.3f, far = 1000f;
				return Matrix4x4.FromRows(
					f / Aspect, 0, 0, 0,
					0, f, 0, 0,
					0, 0, -(far + near) / (far - near), -2 * far * near / (far - near),
					0, 0, -1, 0);
			}
			set { custom = true; projection = value; }
		}

		public void ResetProjectionMatrix() { custom = false; }

		public Matrix4x4 worldToCameraMatrix
		{
			get
			{
				Vector3 r = transform.rotation * new Vector3(1, 0, 0), u = transform.rotation * Vector3.up, f = transform.rotation * Vector3.forward;
				Vector3 p = transform.position;
				Matrix4x4 cameraToWorld = Matrix4x4.FromRows(
					r.x, u.x, -f.x, p.x,
					r.y, u.y, -f.y, p.y,
					r.z, u.z, -f.z, p.z,
					0, 0, 0, 1);
				return cameraToWorld.inverse;
			}
		}

		public Ray ScreenPointToRay(Vector3 point)
		{
			float t = MathF.Tan(MathF.PI / 6);
			Vector3 local = new Vector3((2 * point.x / Screen.width - 1) * t * Aspect, (2 * point.y / Screen.height - 1) * t, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	// A box along the axes, centred on its object's position; rotation is ignored.
	public class Collider : Component
	{
		/// <summary>
		/// Unity's Collider has no size; a size field belongs to BoxCollider.
		/// </summary>
		public Vector3 size = Vector3.one;
		public bool isTrigger;

		internal bool Live { get { return !destroyed && gameObject.active; } }

		internal float Min(int axis) { return Axis(transform.position, axis) - Axis(size, axis) / 2; }
		internal float Max(int axis) { return Axis(transform.position, axis) + Axis(size, axis) / 2; }
		internal static float Axis(Vector3 v, int axis) { return axis == 0 ? v.x : axis == 1 ? v.y : v.z; }

		internal bool Overlaps(Collider other)
		{
			for (int a = 0; a < 3; a++)
				if (Min(a) >= other.Max(a) || other.Min(a) >= Max(a)) return false;
			return true;
		}
	}

	public class CharacterController : Collider
	{
		public bool SimpleMove(Vector3 speed)
		{
			// Moves without collisions or gravity and always returns true, while Unity's
			// SimpleMove applies gravity, is stopped by colliders and returns whether the
			// controller is grounded.
			transform.position += new Vector3(speed.x, 0, speed.z) * Time.deltaTime;
			return true;
		}
	}

	public class NavMeshAgent : Behaviour
	{
		Vector3 target;
		bool hasTarget;
		public Vector3 destination { set { target = value; hasTarget = true; } }

		internal void Move()
		{
			// Walks straight at the destination at a fixed 3.5 units a second, with none of the
			// path finding, obstacle avoidance or acceleration of a Unity agent.
			if (!hasTarget) return;
			Vector3 way = target - transform.position;
			way.y = 0;
			float step = 3.5f * Time.deltaTime;
			if (way.magnitude < 1e-4f) return;
			transform.rotation = Quaternion.LookRotation(way);
			transform.position += way.magnitude <= step ? way : way.normalized * step;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Transform transform { get { return collider.transform; } }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance) { return Raycast(ray.origin, ray.direction, out hit, distance); }

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance)
		{
			hit = default(RaycastHit);
			Vector3 d = direction.normalized;
			float best = distance;
			foreach (Component c in Host.components)
			{
				if (!(c is Collider box) || !box.Live) continue;
				float near = 0, far = float.MaxValue;
				bool inside = true;
				for (int a = 0; a < 3 && near <= far; a++)
				{
					float o = Collider.Axis(origin, a), v = Collider.Axis(d, a), min = box.Min(a), max = box.Max(a);
					inside &= o > min && o < max;
					if (MathF.Abs(v) < 1e-8f) { if (o < min || o > max) near = float.MaxValue; continue; }
					float t1 = (min - o) / v, t2 = (max - o) / v;
					near = MathF.Max(near, MathF.Min(t1, t2));
					far = MathF.Min(far, MathF.Max(t1, t2));
				}
				if (inside || near > far || near > best) continue;
				best = near;
				hit.collider = box;
			}
			return hit.collider != null;
		}
	}

	public static class Debug
	{
		public static void DrawRay(Vector3 start, Vector3 direction, Color color) { }
	}
}

// Stand-in for the PoolManager pooling library (PathologicalGames), written from its callers:
// pools register by name in PoolManager.Pools; Spawn reuses a despawned copy of the prefab or
// instantiates a new one, Despawn deactivates the copy and keeps it for reuse.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
	public static class PoolManager
	{
		/// <summary>Spawn pools keyed by pool name; an unknown name throws KeyNotFoundException.</summary>
		public static readonly Dictionary<string, SpawnPool> Pools = new Dictionary<string, SpawnPool>();
	}

	public class SpawnPool : MonoBehaviour
	{
		public string poolName = string.Empty;
		/// <summary>Inactive template objects, filled before Awake.</summary>
		public List<Transform> prefabList = new List<Transform>();
		/// <summary>Prefab Transforms keyed by prefab name, filled in Awake from prefabList.</summary>
		public readonly Dictionary<string, Transform> prefabs = new Dictionary<string, Transform>();

		// Spawned copy -> its prefab, and prefab -> despawned copies waiting for reuse.
		readonly Dictionary<Transform, Transform> spawned = new Dictionary<Transform, Transform>(ReferenceEqualityComparer.Instance);
		readonly Dictionary<Transform, Stack<Transform>> despawned = new Dictionary<Transform, Stack<Transform>>(ReferenceEqualityComparer.Instance);

		void Awake()
		{
			PoolManager.Pools[poolName] = this;
			foreach (Transform prefab in prefabList)
				if (prefab != null)
					prefabs[prefab.name] = prefab;
		}

		void OnDestroy()
		{
			SpawnPool registered;
			if (PoolManager.Pools.TryGetValue(poolName, out registered) && ReferenceEquals(registered, this))
				PoolManager.Pools.Remove(poolName);
		}

		public Transform Spawn(Transform prefab, Vector3 position, Quaternion rotation)
		{
			Transform inst = null;
			Stack<Transform> free;
			if (despawned.TryGetValue(prefab, out free))
				while (inst == null && free.Count > 0)
					inst = free.Pop();	// skips copies destroyed meanwhile
			if (inst == null)
				inst = UnityEngine.Object.Instantiate(prefab.gameObject).transform;

			inst.SetParent(transform, true);
			inst.position = position;
			inst.rotation = rotation;
			inst.gameObject.name = prefab.name;
			spawned[inst] = prefab;
			inst.gameObject.SetActive(true);
			inst.gameObject.SendMessage("OnSpawned", SendMessageOptions.DontRequireReceiver);
			return inst;
		}

		public void Despawn(Transform instance)
		{
			Transform prefab;
			if (instance == null || !spawned.TryGetValue(instance, out prefab))
			{
				Debug.LogError("SpawnPool " + poolName + ": " + (instance == null ? "null" : instance.name)
					+ " was not spawned by this pool (or is already despawned)");
				return;
			}
			instance.gameObject.SendMessage("OnDespawned", SendMessageOptions.DontRequireReceiver);
			instance.gameObject.SetActive(false);
			spawned.Remove(instance);
			Stack<Transform> free;
			if (!despawned.TryGetValue(prefab, out free))
				despawned[prefab] = free = new Stack<Transform>();
			free.Push(instance);
		}
	}
}

/*
 * Shows the boenkyoCircleImage under ItemController's canvas and spawns a pooled Eff_ShootingStar
 * effect at a fixed position and rotation. When this object is destroyed, it hides the image and
 * despawns every object tagged EFFtitle back to the Effect pool.
 */
using UnityEngine;
using PathologicalGames;

public class Screen456 : MonoBehaviour 
{
    GameObject      m_BoenkyoCircleImageObj;

    void Start() {
        m_BoenkyoCircleImageObj = GameObject.FindWithTag("ItemController").transform.Find("ItemBGCanvas/boenkyoCircleImage").gameObject;
        m_BoenkyoCircleImageObj.SetActive(true);

        Transform       prefab = PoolManager.Pools["Effect"].prefabs["Eff_ShootingStar"];
        PoolManager.Pools["Effect"].Spawn(prefab, new Vector3(-0.3f, 75f, -4.7f), Quaternion.Euler(new Vector3(0, 70f, 0)));
    }

    void OnDestroy() {
        m_BoenkyoCircleImageObj.SetActive(false);

        GameObject[]     effTBL = GameObject.FindGameObjectsWithTag("EFFtitle");
        for (int i = 0; i < effTBL.Length; i++) {
            PoolManager.Pools["Effect"].Despawn(effTBL[i].transform);
        }
    }

}

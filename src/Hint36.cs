/*
 * Shows pooled star effects in turn for this hint. Page 1 removes EFFStar-tagged effects; page 2
 * removes EFFStarKawa-tagged ones and spawns ShinyStarEffect; page 3 removes EFFStar ones, spawns
 * ShinyStarEffectKawazoko and draws TURIZAO_JISHAKU. RestoreGameObject removes both kinds, so the
 * clear-up only finds effects that carry those two tags.
 */
using UnityEngine;
using PathologicalGames;

public class Hint36 : HintBase {
    protected override void BackUpGameObjectState()
    {
    }

    protected override void SetObjectState()
    {
        int pageNo = m_PageNo + 1;

        switch (pageNo)
        {
            case 1:
                DeleteEffStar();
                break;
            case 2:
                // Clears the page 3 effect first, so paging back from 3 to 2 doesn't leave both
                // stars showing.
                DeleteEffStarKawazoko();

                // 星エフェクトの生成
                Transform prefabTransform = PoolManager.Pools["Effect"].prefabs["ShinyStarEffect"];
                // Unlike hint item offsets, this is a world position passed straight to the pool.
                PoolManager.Pools["Effect"].Spawn(prefabTransform, new Vector3(-12.666f, 0.039f, -0.24f), Quaternion.identity);
                break;
            case 3:
                DeleteEffStar();

                // 星エフェクトの生成
                Transform prefabTransform2 = PoolManager.Pools["Effect"].prefabs["ShinyStarEffectKawazoko"];
                PoolManager.Pools["Effect"].Spawn(prefabTransform2, new Vector3(-13.395f, -1.06f, 0.8649f), Quaternion.identity);

                DispHintItemInfo itemInfo2 = new DispHintItemInfo(Const.Item.TURIZAO_JISHAKU, new Vector3(17.8f / 1000.0f, -50.8f / 1000.0f, 0), new Vector3(0, 0, 0), new Vector3(1.0f, 1.0f, 1.0f));
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo2);
                break;
        }
    }

    /// <summary>
    /// Despawns each object tagged EFFStar to the Effect pool; FindGameObjectsWithTag returns only
    /// active objects, so none is found when nothing is showing.
    /// </summary>
    void DeleteEffStar()
    {
        GameObject[] starObjs = GameObject.FindGameObjectsWithTag("EFFStar");
        for (int i = 0; i < starObjs.Length; i++)
        {
            PoolManager.Pools["Effect"].Despawn(starObjs[i].transform);
        }
    }

    /// <summary>
    /// Same as DeleteEffStar for objects tagged EFFStarKawa.
    /// </summary>
    void DeleteEffStarKawazoko()
    {
        GameObject[] starObjs = GameObject.FindGameObjectsWithTag("EFFStarKawa");
        for (int i = 0; i < starObjs.Length; i++)
        {
            PoolManager.Pools["Effect"].Despawn(starObjs[i].transform);
        }
    }

    protected override void RestoreGameObject()
    {
        DeleteEffStar();
        DeleteEffStarKawazoko();
    }
}

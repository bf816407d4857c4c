/*
 * Plugin entry point that waits for the game's services, applies the Harmony patches, then
 * attaches the deflect setup to loaded objects that hold a melee weapon in their hierarchy.
 */
using System.Collections;
using BepInEx;
using DM;
using HarmonyLib;
using Landfall.TABS;
using TABS;
using Landfall.TABS.AI.Components;
using UnityEngine;
using UnityEngine.Events;
namespace MeleeDeflect
{
    [BepInPlugin("CaltaRia.MeleeDeflect","MeleeDeflect","1.0.0")]
    class Loader : BaseUnityPlugin
    {
        void Awake()
        {
            StartCoroutine("Call");
        }

        IEnumerator Call()
        {
            // Waits for the service locator, then the save loader service, then one more second.
            yield return new WaitUntil(() => FindObjectOfType<ServiceLocator>() != null);
            yield return new WaitUntil(() => ServiceLocator.GetService<ISaveLoaderService>() != null);
            yield return new WaitForSeconds(1f);
            _ = ContentDatabase.Instance().LandfallContentDatabase;
            var harmony = new Harmony("MeleeDeflect");
            harmony.PatchAll();
            Debug.Log("Loading MeleeDeflect");
            // Scans every loaded GameObject, assets included; a weapon's parent objects can match
            // too, since the child search covers descendants.
            GameObject[] allObjects = Resources.FindObjectsOfTypeAll<GameObject>();
            foreach (GameObject obj in allObjects)
            {
                if (obj.GetComponentInChildren<MeleeWeapon>())
                {
                    obj.AddComponent<AddDeflectOnSwing>();
                }
            }
            Debug.Log("Loaded MeleeDeflect Successfully!");
        }
    }
}

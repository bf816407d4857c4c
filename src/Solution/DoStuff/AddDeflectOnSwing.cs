/*
 * Once started, finds the first melee weapon under this object and gives each collider beneath
 * that weapon a deflect behaviour linked back to it.
 */
using UnityEngine;
using Landfall.TABS;

public class AddDeflectOnSwing : MonoBehaviour
{
	private MeleeWeapon meleeWeapon;
	private Unit unit;

	public void Start()
	{
		meleeWeapon = gameObject.GetComponentInChildren<MeleeWeapon>();
		unit = meleeWeapon.connectedData.unit;
		Collider[] componentsInChildren = meleeWeapon.GetComponentsInChildren<Collider>();
		foreach (Collider component in componentsInChildren)
		{
			component.gameObject.AddComponent<DeflectOnSwingBehaviour>().meleeWeapon = meleeWeapon;
		}
		
	}
	
}

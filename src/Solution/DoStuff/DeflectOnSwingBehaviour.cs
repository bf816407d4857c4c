/*
 * Turns a projectile around when it hits a weapon collider during a swing (or when out-of-swing
 * damage is allowed), playing an effect and sound, switching its team and letting it hit its
 * original unit.
 */
using UnityEngine;

public class DeflectOnSwingBehaviour : ProjectileSurfaceEffect
{
	public MeleeWeapon meleeWeapon;
	
	public float minOffset = 0.75f;
	public float maxOffset = 1.10f;
	public float offset = 4;

	public override bool DoEffect(HitData hit, GameObject projectile)
	{
		if (this.enabled && meleeWeapon)
		{
			if (meleeWeapon.isSwinging || meleeWeapon.canDealDamageOutSideOfSwing)
			{
				ServiceLocator.GetService<ParticlePlayer>().PlayEffect(1, hit.point, Vector3.up, null);
				ServiceLocator.GetService<SoundPlayer>().PlaySoundEffect(eventName: "Moves/WallShield_Slam", cooldown: 1.2f, position: projectile.transform.position, soundType: SoundEffectVariations.MaterialType.Default, parent: null, scaleVolume: 1f);
				
				MoveTransform mt = projectile.GetComponent<MoveTransform>();
				TeamHolder th = projectile.GetComponent<TeamHolder>();
				ProjectileHit ph = projectile.GetComponent<ProjectileHit>();
				RaycastTrail rt = projectile.GetComponent<RaycastTrail>();
				if (mt)
				{
					// The negated random factor reverses direction and scales speed to 75–110%,
					// e.g. (10,0,0) times -0.9 gives (-9,0,0), which Randomize then shifts by up
					// to ±4 per axis.
					mt.velocity *= -Random.Range(minOffset, maxOffset);
					mt.velocity = Randomize(mt.velocity, offset);
				}
				if (th)
				{
					th.SwitchTeam();
				}
				if (ph)
				{
					ph.canHitOrgUnit = true;
				}
				if (rt)
				{
					rt.ignoredFrames = 1;
				}
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Adds an independent uniform offset in [-offset, offset] to each axis, so both direction and
	/// length can change.
	/// </summary>
	public Vector3 Randomize(Vector3 baseVector, float offset)
	{
		float x = baseVector.x + Random.Range(-offset, offset);
		float y = baseVector.y + Random.Range(-offset, offset);
		float z = baseVector.z + Random.Range(-offset, offset);
		return new Vector3(x, y, z);
	}
}

// Stand-in for the game (TABS): only what MeleeDeflect calls.
using UnityEngine;

public class ServiceLocator : MonoBehaviour { public static T GetService<T>() => FindObjectOfType<T>(); }
public class ParticlePlayer : MonoBehaviour { public void PlayEffect(int id, Vector3 position, Vector3 normal, Transform parent) { } }
public class SoundPlayer : MonoBehaviour { public void PlaySoundEffect(string eventName, float cooldown, Vector3 position, SoundEffectVariations.MaterialType soundType, Transform parent, float scaleVolume) { } }
public class SoundEffectVariations { public enum MaterialType { Default } }
public class DataHandler { public Landfall.TABS.Unit unit; }
public class MeleeWeapon : MonoBehaviour { public bool isSwinging, canDealDamageOutSideOfSwing; public DataHandler connectedData; }
public class HitData { public Vector3 point; }
public abstract class ProjectileSurfaceEffect : MonoBehaviour { public abstract bool DoEffect(HitData hit, GameObject projectile); }
public class MoveTransform : MonoBehaviour { public Vector3 velocity; }
public enum Team { Red, Blue }
public class TeamHolder : MonoBehaviour { public Team team; public void SwitchTeam() => team = team == Team.Red ? Team.Blue : Team.Red; }
public class ProjectileHit : MonoBehaviour { public bool canHitOrgUnit; }
public class RaycastTrail : MonoBehaviour { public int ignoredFrames; }

namespace Landfall.TABS { public class Unit { } }
namespace Landfall.TABS.AI.Components { public interface ISaveLoaderService { } }
namespace TABS { public class SaveLoader : MonoBehaviour, Landfall.TABS.AI.Components.ISaveLoaderService { } }
namespace DM { public class ContentDatabase { public object LandfallContentDatabase = new(); public static ContentDatabase Instance() => new(); } }

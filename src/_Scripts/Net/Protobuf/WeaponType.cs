/*
 * Protobuf enum of weapon categories. OriginalName records each member's proto spelling. The
 * numbers are the encoded wire values and must stay aligned with the proto definition.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace _Scripts.Net.Protobuf {

  #region Enums
  public enum WeaponType {
    /// <summary>
    /// Zero is the proto3 default, so an absent weapon type decodes as ColdWeapon.
    /// </summary>
    [pbr::OriginalName("coldWeapon")] ColdWeapon = 0,
    [pbr::OriginalName("handWeapon")] HandWeapon = 1,
    [pbr::OriginalName("heavyWeapon")] HeavyWeapon = 2,
    [pbr::OriginalName("throwWeapon")] ThrowWeapon = 3,
    [pbr::OriginalName("medicalItem")] MedicalItem = 4,
  }

  #endregion

}

#endregion Designer generated code

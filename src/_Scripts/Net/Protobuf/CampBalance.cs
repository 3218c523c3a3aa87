/*
 * Protobuf enum for camp balance choices. Each OriginalName attribute keeps the member's name as
 * written in the proto definition. The integers are the values sent on the wire, so renumbering
 * them breaks compatibility.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace _Scripts.Net.Protobuf {

  #region Enums
  public enum CampBalance {
    /// <summary>
    /// Proto3 decodes an unset enum field as zero, so a missing value reads as Any.
    /// </summary>
    [pbr::OriginalName("any")] Any = 0,
    [pbr::OriginalName("recommend_mafia")] RecommendMafia = 1,
    [pbr::OriginalName("recommend_rebel")] RecommendRebel = 2,
    [pbr::OriginalName("only_mafia")] OnlyMafia = 3,
    [pbr::OriginalName("only_rebel")] OnlyRebel = 4,
  }

  #endregion

}

#endregion Designer generated code

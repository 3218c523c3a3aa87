#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace _Scripts.Net.Protobuf {

  /// <summary>Holder for reflection information generated from _proto/msg.proto</summary>
  public static class MsgReflection {

    #region Descriptor
    /// <summary>File descriptor for _proto/msg.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The getter just returns the cached field. Because C# runs the static constructor before
      // any static member is used, callers always see the fully built descriptor here and never a
      // half-built or null one, unless that constructor threw. If it threw, every later access
      // fails with a TypeInitializationException instead of reaching this line.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and read only through Descriptor. It is shared,
    /// process-wide state for every message type bound below. No other code in this class writes to
    /// it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The C# runtime calls this at most once per application domain, and does so in a thread-safe
    /// way, before the first access to Descriptor. The method has two steps, and the order matters:
    /// first decode the bytes, then build the descriptor. Building it also reads
    /// LogicReflection.Descriptor, so that class's static initializer runs first, and any failure
    /// there stops this initializer too.
    /// </summary>
    static MsgReflection() {
      // The string pieces are constant literals joined with +, so C# folds them into one constant
      // at compile time and no string building happens at run time. Convert.FromBase64String then
      // turns that text into the raw descriptor bytes. If the text were not valid Base64, it would
      // throw a FormatException. Thrown inside a static constructor, that error would leave the
      // whole class unusable. Any edit to this text must keep it byte-for-byte consistent with the
      // type bindings passed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
      "ChBfcHJvdG8vbXNnLnByb3RvGhJfcHJvdG8vbG9naWMucHJvdG8ilQgKA01z" + "ZxINCgVpbmRleBgBIAEoAxIdCghsb2dpblJlcRgCIAEoCzIJLkxvZ2luUmVx" +
      "SAASHwoJbG9naW5SZXNwGAMgASgLMgouTG9naW5SZXNwSAASJQoMZW50ZXJH" + "YXRlUmVxGAQgASgLMg0uRW50ZXJHYXRlUmVxSAASJwoNZW50ZXJHYXRlUmVz" +
      "cBgFIAEoCzIOLkVudGVyR2F0ZVJlc3BIABInCg1lbnRlclNjZW5lUmVxGAYg" + "ASgLMg4uRW50ZXJTY2VuZVJlcUgAEikKDmVudGVyU2NlbmVSZXNwGAcgASgL" +
      "Mg8uRW50ZXJTY2VuZVJlc3BIABIdCghnYW1lcGxheRgIIAEoCzIJLkdhbWVw" + "bGF5SAASHwoJZXhjZXB0aW9uGAkgASgLMgouRXhjZXB0aW9uSAASMwoTcGxh" +
      "eWVySW5mb1VwZGF0ZVJlcRgKIAEoCzIULlBsYXllckluZm9VcGRhdGVSZXFI" + "ABI7ChdwbGF5ZXJJbmZvVXBkYXRlU3luY1JlcRgLIAEoCzIYLlBsYXllcklu" +
      "Zm9VcGRhdGVTeW5jUmVxSAASNQoUcGxheWVySW5mb1VwZGF0ZVJlc3AYDCAB" + "KAsyFS5QbGF5ZXJJbmZvVXBkYXRlUmVzcEgAEjUKFHBsYXllckluZm9VcGRh" +
      "dGVQdXNoGA0gASgLMhUuUGxheWVySW5mb1VwZGF0ZVB1c2hIABIbCgd0ZXN0" + "UmVxGA4gASgLMgguVGVzdFJlcUgAEhsKB21haWxSZXEYDyABKAsyCC5NYWls" +
      "UmVxSAASHQoIbWFpbFB1c2gYECABKAsyCS5NYWlsUHVzaEgAEiUKDGdlblBs" + "YXllclJlcRgRIAEoCzINLkdlblBsYXllclJlcUgAEicKDWdlblBsYXllclJl" +
      "c3AYEiABKAsyDi5HZW5QbGF5ZXJSZXNwSAASIwoLcHVyY2hhc2VSZXEYEyAB" + "KAsyDC5QdXJjaGFzZVJlcUgAEiUKDHB1cmNoYXNlUmVzcBgUIAEoCzINLlB1" +
      "cmNoYXNlUmVzcEgAEhUKBHBpbmcYFSABKAsyBS5QaW5nSAASFQoEcG9uZxgW" + "IAEoCzIFLlBvbmdIABIdCghyb29tVGljaxgXIAEoCzIJLlJvb21UaWNrSAAS" +
      "JwoNb25lUGxheWVyRGF0YRgYIAEoCzIOLk9uZVBsYXllckRhdGFIABIvChFv" + "bmVQbGF5ZXJEYXRhUmVzcBgZIAEoCzISLk9uZVBsYXllckRhdGFSZXNwSAAS" +
      "JQoMaG9ub3JUb3BSYW5rGBogASgLMg0uSG9ub3JUb3BSYW5rSAASLQoQaG9u" + "b3JUb3BSYW5rUmVzcBgbIAEoCzIRLkhvbm9yVG9wUmFua1Jlc3BIAEIJCgdj" +
      "b250ZW50IgoKCFJvb21UaWNrIgYKBFBpbmciBgoEUG9uZyJVCgtQdXJjaGFz" + "ZVJlcRIRCglwcm9kdWN0SWQYASABKAkSDQoFdG9rZW4YAiABKAkSDwoHcGF5" +
      "TG9hZBgDIAEoCRITCgtwYWNrYWdlTmFtZRgEIAEoCSJCCgxQdXJjaGFzZVJl" + "c3ASDwoHc3VjY2VzcxgBIAEoCBIOCgZyZWFzb24YAiABKAkSEQoJcHJvZHVj" +
      "dElkGAMgASgJIpMBCgdNYWlsUmVxEhsKBHR5cGUYASABKA4yDS5NYWlsUmVx" + "LlR5cGUSEQoJdGltZXN0YW1wGAIgASgDEhIKCnRpbWVzdGFtcHMYAyADKAMi" +
      "RAoEVHlwZRIJCgVxdWVyeRAAEggKBHJlYWQQARILCgdyZWNlaXZlEAISCgoG" + "ZGVsZXRlEAMSDgoKZGVsZXRlX2FsbBAEIoQBCghNYWlsUHVzaBIcCgR0eXBl" +
      "GAEgASgOMg4uTWFpbFB1c2guVHlwZRITCgRtYWlsGAIgASgLMgUuTWFpbBIU" + "CgVtYWlscxgDIAMoCzIFLk1haWwSFAoMaGFzTW9yZU1haWxzGAQgASgIIhkK" +
      "BFR5cGUSCAoEcHVsbBAAEgcKA25ldxABIlsKDEdlblBsYXllclJlcRILCgNz" + "ZXgYASABKAgSDAoEcmFjZRgCIAEoBRIMCgRuYW1lGAMgASgJEg8KB3ZlcnNp" +
      "b24YBCABKAkSEQoJYm9keUNvbG9yGAUgASgFIpQBCg1HZW5QbGF5ZXJSZXNw" + "Eg8KB3N1Y2Nlc3MYASABKAgSCgoCaWQYAiABKAMSEAoIcGFzc3dvcmQYAyAB" +
      "KAMSFwoPaXNEdXBsaWNhdGVOYW1lGAQgASgIEhEKCWlzVG9vTG9uZxgFIAEo" + "CBITCgt3cm9uZ0NsaWVudBgGIAEoCBITCgttYWludGVuYW5jZRgHIAEoCCJL" +
      "CghMb2dpblJlcRIKCgJpZBgBIAEoAxIQCghwYXNzd29yZBgCIAEoAxIQCgh0" + "aW1lWm9uZRgDIAEoBRIPCgd2ZXJzaW9uGAQgASgJIrcCCglMb2dpblJlc3AS" +
      "HQoEdHlwZRgBIAEoDjIPLkxvZ2luUmVzcC5UeXBlEg8KB3NjZW5lSWQYAiAB" + "KAUSHwoKUGxheWVySW5mbxgDIAEoCzILLlBsYXllckluZm8SEQoJdGltZVN0" +
      "YW1wGAQgASgDEhAKCGlzSW5Sb29tGAUgASgIEhoKEnN1Yk1pc3Npb25MZWZ0" + "VGltZRgGIAEoAxIPCgdiYW5UaW1lGAcgASgDEhUKDXJhbmtDbGFzc0xpc3QY" +
      "CCADKAUicAoEVHlwZRILCgdzdWNjZXNzEAASDAoIbm90RXhpc3QQARIRCg1w" + "YXNzd29yZFdyb25nEAISCwoHZmFpbHVyZRADEg8KC3dyb25nQ2xpZW50EAQS" +
      "DwoLbWFpbnRlbmFuY2UQBRILCgdiYW5Vc2VyEAYiIgoNT25lUGxheWVyRGF0" + "YRIRCgl0YXJnZXRVSWQYASABKAMiowEKEU9uZVBsYXllckRhdGFSZXNwEiUK" +
      "BHR5cGUYASABKA4yFy5PbmVQbGF5ZXJEYXRhUmVzcC5UeXBlEh8KCnBsYXll" + "ckRhdGEYAiABKAsyCy5QbGF5ZXJEYXRhEhUKDWtpbGxQbGF5ZXJOdW0YAyAB" +
      "KAMSDgoGY2FtcElkGAQgASgFIh8KBFR5cGUSCwoHc3VjY2VzcxAAEgoKBmZh" + "aWxlZBABIhsKDEhvbm9yVG9wUmFuaxILCgN1aWQYASABKAMiWwoQSG9ub3JU" +
      "b3BSYW5rUmVzcBIiCg10b3BQbGF5ZXJEYXRhGAEgAygLMgsuUGxheWVySW5m" + "bxIjCg5uZWFyUGxheWVyRGF0YRgCIAMoCzILLlBsYXllckluZm8iHgoMRW50" +
      "ZXJHYXRlUmVxEg4KBmdhdGVJZBgBIAEoBSIgCg1FbnRlckdhdGVSZXNwEg8K" + "B3N1Y2Nlc3MYASABKAgiMAoNRW50ZXJTY2VuZVJlcRIOCgZnYXRlSWQYASAB" +
      "KAUSDwoHc2NlbmVJZBgCIAEoBSI+Cg5FbnRlclNjZW5lUmVzcBIPCgdzdWNj" + "ZXNzGAEgASgIEhsKCHJvb21EYXRhGAIgASgLMgkuUm9vbURhdGEigwIKCUV4" +
      "Y2VwdGlvbhJJChlraWNrZWRCeUFub3RoZXJDb25uZWN0aW9uGAEgASgLMiQu" + "RXhjZXB0aW9uLktpY2tlZEJ5QW5vdGhlckNvbm5lY3Rpb25IABIpCglub3RJ" +
      "blJvb20YAiABKAsyFC5FeGNlcHRpb24uTm90SW5Sb29tSAASNwoQZGF0YUlu" + "Y29uc2lzdGVudBgDIAEoCzIbLkV4Y2VwdGlvbi5EYXRhSW5jb25zaXN0ZW50" +
      "SAAaGwoZS2lja2VkQnlBbm90aGVyQ29ubmVjdGlvbhoLCglOb3RJblJvb20a" + "EgoQRGF0YUluY29uc2lzdGVudEIJCgdjb250ZW50IpYPCghHYW1lcGxheRIu" +
      "CgxhdHRhY2tEYW1hZ2UYASABKAsyFi5HYW1lcGxheS5BdHRhY2tEYW1hZ2VI" + "ABImCghza2lsbEFjdBgCIAEoCzISLkdhbWVwbGF5LlNraWxsQWN0SAASLgoM" +
      "c2tpbGxBY3RTeW5jGAMgASgLMhYuR2FtZXBsYXkuU2tpbGxBY3RTeW5jSAAS" + "KgoKbW92ZVBsYXllchgEIAEoCzIULkdhbWVwbGF5Lk1vdmVQbGF5ZXJIABIs" +
      "Cgtyb29tVXBkYXRlcxgFIAEoCzIVLkdhbWVwbGF5LlJvb21VcGRhdGVzSAAS" + "KgoKdHJhcEFjdGlvbhgGIAEoCzIULkdhbWVwbGF5LlRyYXBBY3Rpb25IABI0" +
      "Cg90aHJvd1R5cGVCdWxsZXQYByABKAsyGS5HYW1lcGxheS5UaHJvd1R5cGVC" + "dWxsZXRIABI8ChN0aHJvd1R5cGVCdWxsZXRTeW5jGAggASgLMh0uR2FtZXBs" +
      "YXkuVGhyb3dUeXBlQnVsbGV0U3luY0gAEh4KBGp1bXAYCSABKAsyDi5HYW1l" + "cGxheS5KdW1wSAASJgoIanVtcFN5bmMYCiABKAsyEi5HYW1lcGxheS5KdW1w" +
      "U3luY0gAEhEKB2lzU3F1YXQYCyABKAhIABIoCglzcXVhdFN5bmMYDCABKAsy" + "Ey5HYW1lcGxheS5TcXVhdFN5bmNIABIPCgVpc1J1bhgNIAEoCEgAEiQKB3J1" +
      "blN5bmMYDiABKAsyES5HYW1lcGxheS5SdW5TeW5jSAASLgoMcmV2aXZlUGxh" + "eWVyGA8gASgLMhYuR2FtZXBsYXkuUmV2aXZlUGxheWVySAAaQwoESnVtcBIJ" +
      "CgF4GAEgASgFEgkKAXkYAiABKAUSCQoBehgDIAEoBRIMCgRkaXJYGAQgASgF" + "EgwKBGRpcloYBSABKAUaWAoISnVtcFN5bmMSDwoHYWN0b3JJZBgBIAEoBRIJ" +
      "CgF4GAIgASgFEgkKAXkYAyABKAUSCQoBehgEIAEoBRIMCgRkaXJYGAUgASgF" + "EgwKBGRpcloYBiABKAUaSwoKVHJhcEFjdGlvbhIQCgh0YXJnZXRJZBgBIAEo" +
      "BRIOCgZ0cmFwSWQYAiABKAUSGwoTaXNUcmlnZ2VyT3JBY3RpdmF0ZRgDIAEo" + "CBp7CgxBdHRhY2tEYW1hZ2USNAoQYXR0YWNrVGFyZ2V0RGF0YRgBIAMoCzIa" +
      "LkdhbWVwbGF5LkF0dGFja1RhcmdldERhdGESEAoIYnVsbGV0SWQYAiABKAUS" + "FAoMaXNNaXJyb3JPcGVuGAMgASgIEg0KBWZyYW1lGAQgASgDGvUBChBBdHRh" +
      "Y2tUYXJnZXREYXRhEi0KBHR5cGUYASABKA4yHy5HYW1lcGxheS5BdHRhY2tU" + "YXJnZXREYXRhLlR5cGUSEAoIdGFyZ2V0SWQYAiABKAUSIwoIcG9zaXRpb24Y" +
      "AyABKAsyES5HYW1lcGxheS5WZWN0b3IzEhEKCWlzSGl0SGVhZBgEIAEoCBIS" + "CgpoaXRCb2R5TnVtGAUgASgFEhIKCmhpdEhlYWROdW0YBiABKAUSEgoKZG1n" +
      "UGVybWlsbBgHIAEoBSIsCgRUeXBlEhAKDG5vcm1hbEJ1bGxldBAAEhIKDm11" + "bHRMaW5lQnVsbGV0EAEaLQoJU3F1YXRTeW5jEg8KB2FjdG9ySWQYASABKAUS" +
      "DwoHaXNTcXVhdBgCIAEoCBopCgdSdW5TeW5jEg8KB2FjdG9ySWQYASABKAUS" + "DQoFaXNSdW4YAiABKAgaMwoIU2tpbGxBY3QSDwoHc2tpbGxJZBgBIAEoBRIW" +
      "Cg5za2lsbFNwZWVkVHlwZRgCIAEoBRpICgxTa2lsbEFjdFN5bmMSDwoHYWN0" + "b3JJZBgBIAEoBRIPCgdza2lsbElkGAIgASgFEhYKDnNraWxsU3BlZWRUeXBl" +
      "GAMgASgFGkMKD1Rocm93VHlwZUJ1bGxldBIQCghidWxsZXRJZBgBIAEoBRIO" + "CgZhbmdsZVgYAiABKAUSDgoGYW5nbGVZGAMgASgFGlgKE1Rocm93VHlwZUJ1" +
      "bGxldFN5bmMSDwoHYWN0b3JJZBgBIAEoBRIQCghidWxsZXRJZBgCIAEoBRIO" + "CgZhbmdsZVgYAyABKAUSDgoGYW5nbGVZGAQgASgFGloKCk1vdmVQbGF5ZXIS" +
      "CQoBeBgBIAEoBRIJCgF5GAIgASgFEgkKAXoYAyABKAUSCQoBdxgEIAEoBRIR" + "Cgl0aW1lU3RhbXAYBSABKAMSDQoFaXNFbmQYBiABKAgaKgoHVmVjdG9yMxIJ" +
      "CgF4GAEgASgFEgkKAXkYAiABKAUSCQoBehgDIAEoBRooCgtSb29tVXBkYXRl" + "cxIZCgRsaXN0GAEgAygLMgsuUm9vbVVwZGF0ZRqFAQoMUmV2aXZlUGxheWVy" +
      "EikKBHR5cGUYASABKA4yGy5HYW1lcGxheS5SZXZpdmVQbGF5ZXIuVHlwZRIP" + "CgdraWxsTnVtGAIgASgFEhAKCHRpbWVab25lGAMgASgFIicKBFR5cGUSCgoG" +
      "aGFsZkhwEAASCgoGZnVsbEhwEAESBwoDdmlwEAJCCQoHY29udGVudCKaEQoT" + "UGxheWVySW5mb1VwZGF0ZVJlcRJPChdzdGFydE1pc3Npb25Qcm9jZXNzRGF0" +
      "YRgBIAEoCzIsLlBsYXllckluZm9VcGRhdGVSZXEuU3RhcnRNaXNzaW9uUHJv" + "Y2Vzc0RhdGFIABIzChh1cGRhdGVNaXNzaW9uUHJvY2Vzc0RhdGEYAiABKAsy" +
      "Dy5NaXNzaW9uUHJvY2Vzc0gAEksKFWVuZE1pc3Npb25Qcm9jZXNzRGF0YRgD" + "IAEoCzIqLlBsYXllckluZm9VcGRhdGVSZXEuRW5kTWlzc2lvblByb2Nlc3NE" +
      "YXRhSAASPQoMcmVsb2FkQnVsbGV0GAQgASgLMiUuUGxheWVySW5mb1VwZGF0" + "ZVJlcS5XZWFwb25FcXVpcEluQmFnSAASQQoQY2hhbmdlV2VhcG9uSW5mbxgF" +
      "IAEoCzIlLlBsYXllckluZm9VcGRhdGVSZXEuV2VhcG9uRXF1aXBJbkJhZ0gA" + "EigKEWNoYW5nZUJ1bGxldElOQmFnGAYgASgLMgsuQnVsbGV0RGF0YUgAEikK" +
      "DmNoYW5nZUl0ZW1EYXRhGAcgASgLMg8uQ2hhbmdlSXRlbURhdGFIABJNChZj" + "aGFuZ2VQbGF5ZXJEYXRhV2VhcG9uGAogASgLMisuUGxheWVySW5mb1VwZGF0" +
      "ZVJlcS5DaGFuZ2VQbGF5ZXJEYXRhV2VhcG9uSAASNwoLY2hhbmdlUGFydHkY" + "CyABKAsyIC5QbGF5ZXJJbmZvVXBkYXRlUmVxLkNoYW5nZVBhcnR5SAASPwoP" +
      "cGlja0NvbGxlY3RhYmxlGAwgASgLMiQuUGxheWVySW5mb1VwZGF0ZVJlcS5Q" + "aWNrQ29sbGVjdGFibGVIABJDChFmbHVzaERhaWx5TWlzc2lvbhgNIAEoCzIm" +
      "LlBsYXllckluZm9VcGRhdGVSZXEuRmx1c2hEYWlseU1pc3Npb25IABItChJ1" + "cGRhdGVEYWlseU1pc3Npb24YDiABKAsyDy5NaXNzaW9uUHJvY2Vzc0gAEhwK" +
      "EmFjY2VwdERhaWx5TWlzc2lvbhgPIAEoBUgAEi8KFHVwZGF0ZUFjaGlldmVt" + "ZW50QWRkGBAgASgLMg8uTWlzc2lvblByb2Nlc3NIABIvChR1cGRhdGVBY2hp" +
      "ZXZlbWVudFNldBgRIAEoCzIPLk1pc3Npb25Qcm9jZXNzSAASPwoPY2xhaW1E" + "YWlseUJvbnVzGBIgASgLMiQuUGxheWVySW5mb1VwZGF0ZVJlcS5DbGFpbURh" +
      "aWx5Qm9udXNIABJBChBsb2dpbkFjaGlldmVtZW50GBMgASgLMiUuUGxheWVy" + "SW5mb1VwZGF0ZVJlcS5Mb2dpbkFjaGlldmVtZW50SAASPwoPZmx1c2hTdWJN" +
      "aXNzaW9uGBQgASgLMiQuUGxheWVySW5mb1VwZGF0ZVJlcS5GbHVzaFN1Yk1p" + "c3Npb25IABIrChBzdWJNaXNzaW9uVXBkYXRlGBUgASgLMg8uTWlzc2lvblBy" +
      "b2Nlc3NIABI1CgpmbHVzaExldmVsGBYgASgLMh8uUGxheWVySW5mb1VwZGF0" + "ZVJlcS5GbHVzaExldmVsSAASLQoQY2hhbmdlRXFpdXBJbkJhZxgXIAEoCzIR" +
      "LkNoYW5nZUVxaXVwSW5CYWdIABIXCg1ob3RTYWlsUmV3YXJkGBggASgFSAAS" + "SwoVdXBkYXRlQm9vdENhbXBNaXNzaW9uGBkgASgLMiouUGxheWVySW5mb1Vw" +
      "ZGF0ZVJlcS5VcGRhdGVCb290Q2FtcE1pc3Npb25IABIfChVhY2NlcHRCb290" + "Q2FtcE1pc3Npb24YGiABKAVIABoRCg9GbHVzaFN1Yk1pc3Npb24aDAoKRmx1" +
      "c2hMZXZlbBo1ChVVcGRhdGVCb290Q2FtcE1pc3Npb24SCwoDaWRzGAEgAygF" + "Eg8KB3Byb2Nlc3MYAyABKAUaJQoRRmx1c2hEYWlseU1pc3Npb24SEAoIdGlt" +
      "ZVpvbmUYASABKAUaJAoQTG9naW5BY2hpZXZlbWVudBIQCghtaXNzaW9ucxgB" + "IAMoBRouChdTdGFydE1pc3Npb25Qcm9jZXNzRGF0YRITCgthZGRNaXNzaW9u" +
      "cxgBIAMoBRowChVFbmRNaXNzaW9uUHJvY2Vzc0RhdGESFwoPZmluaXNoZWRN" + "aXNzaW9uGAEgASgFGlIKEFdlYXBvbkVxdWlwSW5CYWcSHwoKd2VhcG9uVHlw" +
      "ZRgBIAEoDjILLldlYXBvblR5cGUSHQoJd2VhcG9uTXNnGAIgASgLMgouV2Vh" + "cG9uTXNnGiQKFkNoYW5nZVBsYXllckRhdGFXZWFwb24SCgoCaWQYASABKAUa" +
      "egoLQ2hhbmdlUGFydHkSMwoEdHlwZRgBIAEoDjIlLlBsYXllckluZm9VcGRh" + "dGVSZXEuQ2hhbmdlUGFydHkuVHlwZSI2CgRUeXBlEhEKDWpvaW5Tb3V0aGxh" +
      "bmQQABIPCgtqb2luRnJlZWRvbRABEgoKBmJldHJheRACGj8KD1BpY2tDb2xs" + "ZWN0YWJsZRIPCgdhY3RvcklkGAEgASgFEhsKCGl0ZW1EYXRhGAIgASgLMgku" +
      "SXRlbURhdGEaXgoVQ2xhaW1TY2VuZUV2ZW50UmV3YXJkEg8KB3NjZW5lSWQY" + "ASABKAUSDwoHZXZlbnRJZBgCIAEoBRIRCgliZWdpblRpbWUYAyABKAMSEAoI" +
      "cmV3YXJkSWQYBCABKAUakAEKD0NsYWltRGFpbHlCb251cxI3CgR0eXBlGAEg" + "ASgOMikuUGxheWVySW5mb1VwZGF0ZVJlcS5DbGFpbURhaWx5Qm9udXMuVHlw" +
      "ZRIKCgJpZBgCIAEoBRIQCgh0aW1lWm9uZRgDIAEoBSImCgRUeXBlEgcKA2dl" + "dBAAEggKBHNpZ24QARILCgdyZWZyZXNoEAJCDAoKcmVxQ29udGVudCKbEAoX" +
      "UGxheWVySW5mb1VwZGF0ZVN5bmNSZXESRwoRY2hhbmdlRHJlc3NVcERhdGEY" + "ASABKAsyKi5QbGF5ZXJJbmZvVXBkYXRlU3luY1JlcS5DaGFuZ2VEcmVzc1Vw" +
      "RGF0YUgAEikKDmNoYW5nZUl0ZW1EYXRhGAIgASgLMg8uQ2hhbmdlSXRlbURh" + "dGFIABI7CgtnZXRUcmVhc3VyZRgDIAEoCzIkLlBsYXllckluZm9VcGRhdGVT" +
      "eW5jUmVxLkdldFRyZWFzdXJlSAASGQoPZXhjaGFuZ2VNb25leUlkGAQgASgF" + "SAASQQoOY2hhbmdlU2hvcERhdGEYBSABKAsyJy5QbGF5ZXJJbmZvVXBkYXRl" +
      "U3luY1JlcS5DaGFuZ2VTaG9wRGF0YUgAEkUKEGNoYW5nZVdlYXBvbkRhdGEY" + "BiABKAsyKS5QbGF5ZXJJbmZvVXBkYXRlU3luY1JlcS5DaGFuZ2VXZWFwb25E" +
      "YXRhSAASUQoWY2hhbmdlUGxheWVyRGF0YUF2YXRhchgHIAEoCzIvLlBsYXll" + "ckluZm9VcGRhdGVTeW5jUmVxLkNoYW5nZVBsYXllckRhdGFBdmF0YXJIABIt" +
      "ChBjaGFuZ2VFcWl1cEluQmFnGAggASgLMhEuQ2hhbmdlRXFpdXBJbkJhZ0gA" + "EhsKEWFjY2VwdERhaWx5UmV3YXJkGAkgASgFSAASFwoNc3ViTWlzc2lvbkFk" +
      "ZBgKIAEoBUgAEhoKEHN1Yk1pc3Npb25EZWxldGUYCyABKAVIABIbChFhY2Nl" + "cHRBY2hpZXZlbWVudBgMIAEoBUgAEjcKCXNlbGxFcWl1cBgNIAEoCzIiLlBs" +
      "YXllckluZm9VcGRhdGVTeW5jUmVxLlNlbGxFcWl1cEgAEkMKD2NsYWltRGFp" + "bHlCb251cxgOIAEoCzIoLlBsYXllckluZm9VcGRhdGVTeW5jUmVxLkNsYWlt" +
      "RGFpbHlCb251c0gAEh4KFGFjY2VwdEJvb3RDYW1wUmV3YXJkGA8gASgFSAAS" + "PwoNY2hhbmdlVmlwRGF0YRgQIAEoCzImLlBsYXllckluZm9VcGRhdGVTeW5j" +
      "UmVxLkNoYW5nZVZpcERhdGFIABJDCg9jaGFuZ2VGbGFzaERhdGEYESABKAsy" + "KC5QbGF5ZXJJbmZvVXBkYXRlU3luY1JlcS5DaGFuZ2VGbGFzaERhdGFIABoq" +
      "CglTZWxsRXFpdXASHQoJZXFpdXBEYXRhGAEgASgLMgouRXFpdXBEYXRhGuoB" + "ChBDaGFuZ2VXZWFwb25EYXRhEjwKBHR5cGUYASABKA4yLi5QbGF5ZXJJbmZv" +
      "VXBkYXRlU3luY1JlcS5DaGFuZ2VXZWFwb25EYXRhLlR5cGUSHwoKd2VhcG9u" + "RGF0YRgCIAEoCzILLldlYXBvbkRhdGESDgoGc2tpbklkGAMgASgFEhAKCHdl" +
      "YXBvbklkGAQgASgFIlUKBFR5cGUSCwoHdXBncmFkZRAAEg4KCnN0cmVuZ3Ro" + "ZW4QARIOCgpjaGFuZ2VTa2luEAISEQoNYnV5V2VhcG9uRGF0YRADEg0KCWdl" +
      "bldlYXBvbhAEGp8BChZDaGFuZ2VQbGF5ZXJEYXRhQXZhdGFyEkIKBHR5cGUY" + "ASABKA4yNC5QbGF5ZXJJbmZvVXBkYXRlU3luY1JlcS5DaGFuZ2VQbGF5ZXJE" +
      "YXRhQXZhdGFyLlR5cGUSCgoCaWQYAiABKAUiNQoEVHlwZRIHCgNjYXAQABII" + "CgRib2R5EAESBwoDbGVnEAISCAoEZmFjZRADEgcKA2JhZxAEGhkKC0dldFRy" +
      "ZWFzdXJlEgoKAmlkGAEgASgFGi0KEUNoYW5nZURyZXNzVXBEYXRhEhgKBWl0" + "ZW1zGAEgAygLMgkuSXRlbUluZm8aigIKDkNoYW5nZVNob3BEYXRhEjoKBHR5" +
      "cGUYASABKA4yLC5QbGF5ZXJJbmZvVXBkYXRlU3luY1JlcS5DaGFuZ2VTaG9w" + "RGF0YS5UeXBlEg4KBnNob3BJZBgCIAEoBRIfCghpdGVtRGF0YRgDIAEoCzIN" +
      "LlNob3BJdGVtRGF0YRIPCgdpdGVtTnVtGAQgASgFInoKBFR5cGUSEgoOZ2V0" + "UHJpdmF0ZVNob3AQABIWChJyZWZyZXNoUHJpdmF0ZVNob3AQARIPCgtnZXRT" +
      "YWxlU2hvcBACEgwKCGJ1eUdvb2RzEAMSFQoRZ2V0UHJpdmF0ZUFuZFNhbGUQ" + "BBIQCgxnZXRGbGFzaFNhbGUQBRqHAQoPQ2xhaW1EYWlseUJvbnVzEjsKBHR5" +
      "cGUYASABKA4yLS5QbGF5ZXJJbmZvVXBkYXRlU3luY1JlcS5DbGFpbURhaWx5" + "Qm9udXMuVHlwZRIKCgJpZBgCIAEoBRIQCgh0aW1lWm9uZRgDIAEoBSIZCgRU" +
      "eXBlEgcKA2dldBAAEggKBHNpZ24QARqJAQoNQ2hhbmdlVmlwRGF0YRI5CgR0" + "eXBlGAEgASgOMisuUGxheWVySW5mb1VwZGF0ZVN5bmNSZXEuQ2hhbmdlVmlw" +
      "RGF0YS5UeXBlEg0KBWluZGV4GAIgASgFEhAKCHRpbWVab25lGAMgASgFIhwK" + "BFR5cGUSBwoDZ2V0EAASCwoHcmVmcmVzaBABGl8KD0NoYW5nZUZsYXNoRGF0" +
      "YRI7CgR0eXBlGAEgASgOMi0uUGxheWVySW5mb1VwZGF0ZVN5bmNSZXEuQ2hh" + "bmdlRmxhc2hEYXRhLlR5cGUiDwoEVHlwZRIHCgNnZXQQAEIMCgpyZXFDb250" +
      "ZW50IjwKEENoYW5nZUVxaXVwSW5CYWcSDAoEdHlwZRgBIAEoBRIKCgJpZBgC" + "IAEoBRIOCgZkYW1hZ2UYAyABKAUijQEKDkNoYW5nZUl0ZW1EYXRhEiIKBHR5" +
      "cGUYASABKA4yFC5DaGFuZ2VJdGVtRGF0YS5UeXBlEhsKCGl0ZW1EYXRhGAIg" + "ASgLMgkuSXRlbURhdGEiOgoEVHlwZRIPCgt1c2VJdGVtRGF0YRAAEhAKDHNl" +
      "bGxJdGVtRGF0YRABEg8KC2J1eUl0ZW1EYXRhEAIiMQoJV2VhcG9uTXNnEhAK" + "CHdlYXBvbklkGAEgASgFEhIKCmV4cGlyZVRpbWUYAiABKAMiJwoUUGxheWVy" +
      "SW5mb1VwZGF0ZVJlc3ASDwoHc3VjY2VzcxgBIAEoCCI3ChRQbGF5ZXJJbmZv" + "VXBkYXRlUHVzaBIfCgRsaXN0GAEgAygLMhEuUGxheWVySW5mb1VwZGF0ZSJt" +
      "CgdUZXN0UmVxEiMKB2FkZEl0ZW0YASABKAsyEC5UZXN0UmVxLkFkZEl0ZW1I" + "ABovCgdBZGRJdGVtEgoKAmlkGAEgASgFEgsKA251bRgCIAEoBRILCgNwc2QY" +
      "AyABKAlCDAoKcmVxQ29udGVudEIaSAOqAhVfU2NyaXB0cy5OZXQuUHJvdG9i" + "dWZiBnByb3RvMw==");
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::_Scripts.Net.Protobuf.LogicReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Msg), global::_Scripts.Net.Protobuf.Msg.Parser, new[]{ "Index", "LoginReq", "LoginResp", "EnterGateReq", "EnterGateResp", "EnterSceneReq", "EnterSceneResp", "Gameplay", "Exception", "PlayerInfoUpdateReq", "PlayerInfoUpdateSyncReq", "PlayerInfoUpdateResp", "PlayerInfoUpdatePush", "TestReq", "MailReq", "MailPush", "GenPlayerReq", "GenPlayerResp", "PurchaseReq", "PurchaseResp", "Ping", "Pong", "RoomTick", "OnePlayerData", "OnePlayerDataResp", "HonorTopRank", "HonorTopRankResp" }, new[]{ "Content" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.RoomTick), global::_Scripts.Net.Protobuf.RoomTick.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Ping), global::_Scripts.Net.Protobuf.Ping.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Pong), global::_Scripts.Net.Protobuf.Pong.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PurchaseReq), global::_Scripts.Net.Protobuf.PurchaseReq.Parser, new[]{ "ProductId", "Token", "PayLoad", "PackageName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PurchaseResp), global::_Scripts.Net.Protobuf.PurchaseResp.Parser, new[]{ "Success", "Reason", "ProductId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.MailReq), global::_Scripts.Net.Protobuf.MailReq.Parser, new[]{ "Type", "Timestamp", "Timestamps" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.MailReq.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.MailPush), global::_Scripts.Net.Protobuf.MailPush.Parser, new[]{ "Type", "Mail", "Mails", "HasMoreMails" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.MailPush.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.GenPlayerReq), global::_Scripts.Net.Protobuf.GenPlayerReq.Parser, new[]{ "Sex", "Race", "Name", "Version", "BodyColor" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.GenPlayerResp), global::_Scripts.Net.Protobuf.GenPlayerResp.Parser, new[]{ "Success", "Id", "Password", "IsDuplicateName", "IsTooLong", "WrongClient", "Maintenance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.LoginReq), global::_Scripts.Net.Protobuf.LoginReq.Parser, new[]{ "Id", "Password", "TimeZone", "Version" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.LoginResp), global::_Scripts.Net.Protobuf.LoginResp.Parser, new[]{ "Type", "SceneId", "PlayerInfo", "TimeStamp", "IsInRoom", "SubMissionLeftTime", "BanTime", "RankClassList" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.LoginResp.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.OnePlayerData), global::_Scripts.Net.Protobuf.OnePlayerData.Parser, new[]{ "TargetUId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.OnePlayerDataResp), global::_Scripts.Net.Protobuf.OnePlayerDataResp.Parser, new[]{ "Type", "PlayerData", "KillPlayerNum", "CampId" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.OnePlayerDataResp.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.HonorTopRank), global::_Scripts.Net.Protobuf.HonorTopRank.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.HonorTopRankResp), global::_Scripts.Net.Protobuf.HonorTopRankResp.Parser, new[]{ "TopPlayerData", "NearPlayerData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.EnterGateReq), global::_Scripts.Net.Protobuf.EnterGateReq.Parser, new[]{ "GateId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.EnterGateResp), global::_Scripts.Net.Protobuf.EnterGateResp.Parser, new[]{ "Success" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.EnterSceneReq), global::_Scripts.Net.Protobuf.EnterSceneReq.Parser, new[]{ "GateId", "SceneId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.EnterSceneResp), global::_Scripts.Net.Protobuf.EnterSceneResp.Parser, new[]{ "Success", "RoomData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Exception), global::_Scripts.Net.Protobuf.Exception.Parser, new[]{ "KickedByAnotherConnection", "NotInRoom", "DataInconsistent" }, new[]{ "Content" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Exception.Types.KickedByAnotherConnection), global::_Scripts.Net.Protobuf.Exception.Types.KickedByAnotherConnection.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Exception.Types.NotInRoom), global::_Scripts.Net.Protobuf.Exception.Types.NotInRoom.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Exception.Types.DataInconsistent), global::_Scripts.Net.Protobuf.Exception.Types.DataInconsistent.Parser, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay), global::_Scripts.Net.Protobuf.Gameplay.Parser, new[]{ "AttackDamage", "SkillAct", "SkillActSync", "MovePlayer", "RoomUpdates", "TrapAction", "ThrowTypeBullet", "ThrowTypeBulletSync", "Jump", "JumpSync", "IsSquat", "SquatSync", "IsRun", "RunSync", "RevivePlayer" }, new[]{ "Content" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.Jump), global::_Scripts.Net.Protobuf.Gameplay.Types.Jump.Parser, new[]{ "X", "Y", "Z", "DirX", "DirZ" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.JumpSync), global::_Scripts.Net.Protobuf.Gameplay.Types.JumpSync.Parser, new[]{ "ActorId", "X", "Y", "Z", "DirX", "DirZ" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.TrapAction), global::_Scripts.Net.Protobuf.Gameplay.Types.TrapAction.Parser, new[]{ "TargetId", "TrapId", "IsTriggerOrActivate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.AttackDamage), global::_Scripts.Net.Protobuf.Gameplay.Types.AttackDamage.Parser, new[]{ "AttackTargetData", "BulletId", "IsMirrorOpen", "Frame" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.AttackTargetData), global::_Scripts.Net.Protobuf.Gameplay.Types.AttackTargetData.Parser, new[]{ "Type", "TargetId", "Position", "IsHitHead", "HitBodyNum", "HitHeadNum", "DmgPermill" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.AttackTargetData.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.SquatSync), global::_Scripts.Net.Protobuf.Gameplay.Types.SquatSync.Parser, new[]{ "ActorId", "IsSquat" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.RunSync), global::_Scripts.Net.Protobuf.Gameplay.Types.RunSync.Parser, new[]{ "ActorId", "IsRun" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.SkillAct), global::_Scripts.Net.Protobuf.Gameplay.Types.SkillAct.Parser, new[]{ "SkillId", "SkillSpeedType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.SkillActSync), global::_Scripts.Net.Protobuf.Gameplay.Types.SkillActSync.Parser, new[]{ "ActorId", "SkillId", "SkillSpeedType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.ThrowTypeBullet), global::_Scripts.Net.Protobuf.Gameplay.Types.ThrowTypeBullet.Parser, new[]{ "BulletId", "AngleX", "AngleY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.ThrowTypeBulletSync), global::_Scripts.Net.Protobuf.Gameplay.Types.ThrowTypeBulletSync.Parser, new[]{ "ActorId", "BulletId", "AngleX", "AngleY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.MovePlayer), global::_Scripts.Net.Protobuf.Gameplay.Types.MovePlayer.Parser, new[]{ "X", "Y", "Z", "W", "TimeStamp", "IsEnd" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.Vector3), global::_Scripts.Net.Protobuf.Gameplay.Types.Vector3.Parser, new[]{ "X", "Y", "Z" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.RoomUpdates), global::_Scripts.Net.Protobuf.Gameplay.Types.RoomUpdates.Parser, new[]{ "List" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.RevivePlayer), global::_Scripts.Net.Protobuf.Gameplay.Types.RevivePlayer.Parser, new[]{ "Type", "KillNum", "TimeZone" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.Gameplay.Types.RevivePlayer.Types.Type) }, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Parser, new[]{ "StartMissionProcessData", "UpdateMissionProcessData", "EndMissionProcessData", "ReloadBullet", "ChangeWeaponInfo", "ChangeBulletINBag", "ChangeItemData", "ChangePlayerDataWeapon", "ChangeParty", "PickCollectable", "FlushDailyMission", "UpdateDailyMission", "AcceptDailyMission", "UpdateAchievementAdd", "UpdateAchievementSet", "ClaimDailyBonus", "LoginAchievement", "FlushSubMission", "SubMissionUpdate", "FlushLevel", "ChangeEqiupInBag", "HotSailReward", "UpdateBootCampMission", "AcceptBootCampMission" }, new[]{ "ReqContent" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.FlushSubMission), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.FlushSubMission.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.FlushLevel), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.FlushLevel.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.UpdateBootCampMission), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.UpdateBootCampMission.Parser, new[]{ "Ids", "Process" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.FlushDailyMission), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.FlushDailyMission.Parser, new[]{ "TimeZone" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.LoginAchievement), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.LoginAchievement.Parser, new[]{ "Missions" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.StartMissionProcessData), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.StartMissionProcessData.Parser, new[]{ "AddMissions" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.EndMissionProcessData), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.EndMissionProcessData.Parser, new[]{ "FinishedMission" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.WeaponEquipInBag), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.WeaponEquipInBag.Parser, new[]{ "WeaponType", "WeaponMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.ChangePlayerDataWeapon), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.ChangePlayerDataWeapon.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.ChangeParty), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.ChangeParty.Parser, new[]{ "Type" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.ChangeParty.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.PickCollectable), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.PickCollectable.Parser, new[]{ "ActorId", "ItemData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.ClaimSceneEventReward), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.ClaimSceneEventReward.Parser, new[]{ "SceneId", "EventId", "BeginTime", "RewardId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.ClaimDailyBonus), global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.ClaimDailyBonus.Parser, new[]{ "Type", "Id", "TimeZone" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateReq.Types.ClaimDailyBonus.Types.Type) }, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq), global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Parser, new[]{ "ChangeDressUpData", "ChangeItemData", "GetTreasure", "ExchangeMoneyId", "ChangeShopData", "ChangeWeaponData", "ChangePlayerDataAvatar", "ChangeEqiupInBag", "AcceptDailyReward", "SubMissionAdd", "SubMissionDelete", "AcceptAchievement", "SellEqiup", "ClaimDailyBonus", "AcceptBootCampReward", "ChangeVipData", "ChangeFlashData" }, new[]{ "ReqContent" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.SellEqiup), global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.SellEqiup.Parser, new[]{ "EqiupData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeWeaponData), global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeWeaponData.Parser, new[]{ "Type", "WeaponData", "SkinId", "WeaponId" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeWeaponData.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangePlayerDataAvatar), global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangePlayerDataAvatar.Parser, new[]{ "Type", "Id" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangePlayerDataAvatar.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.GetTreasure), global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.GetTreasure.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeDressUpData), global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeDressUpData.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeShopData), global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeShopData.Parser, new[]{ "Type", "ShopId", "ItemData", "ItemNum" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeShopData.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ClaimDailyBonus), global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ClaimDailyBonus.Parser, new[]{ "Type", "Id", "TimeZone" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ClaimDailyBonus.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeVipData), global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeVipData.Parser, new[]{ "Type", "Index", "TimeZone" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeVipData.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeFlashData), global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeFlashData.Parser, new[]{ "Type" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateSyncReq.Types.ChangeFlashData.Types.Type) }, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.ChangeEqiupInBag), global::_Scripts.Net.Protobuf.ChangeEqiupInBag.Parser, new[]{ "Type", "Id", "Damage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.ChangeItemData), global::_Scripts.Net.Protobuf.ChangeItemData.Parser, new[]{ "Type", "ItemData" }, null, new[]{ typeof(global::_Scripts.Net.Protobuf.ChangeItemData.Types.Type) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.WeaponMsg), global::_Scripts.Net.Protobuf.WeaponMsg.Parser, new[]{ "WeaponId", "ExpireTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdateResp), global::_Scripts.Net.Protobuf.PlayerInfoUpdateResp.Parser, new[]{ "Success" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.PlayerInfoUpdatePush), global::_Scripts.Net.Protobuf.PlayerInfoUpdatePush.Parser, new[]{ "List" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.TestReq), global::_Scripts.Net.Protobuf.TestReq.Parser, new[]{ "AddItem" }, new[]{ "ReqContent" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::_Scripts.Net.Protobuf.TestReq.Types.AddItem), global::_Scripts.Net.Protobuf.TestReq.Types.AddItem.Parser, new[]{ "Id", "Num", "Psd" }, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code

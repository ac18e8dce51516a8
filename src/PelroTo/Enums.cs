/*
 * Declares four integer enums for the PelroTo namespace. The OriginalName attributes keep the
 * schema spelling of each value, such as "BOSS" for Boss, so reflection and JSON text use that
 * spelling rather than the C# member name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PelroTo {

  #region Enums
  public enum RootEnum {
    [pbr::OriginalName("None")] None = 0,
    [pbr::OriginalName("SideView")] SideView = 1,
    [pbr::OriginalName("TopView")] TopView = 2,
    [pbr::OriginalName("UpwardView")] UpwardView = 3,
    [pbr::OriginalName("Yuzhen")] Yuzhen = 4,
    [pbr::OriginalName("BOSS")] Boss = 5,
  }

  /// <summary>
  /// FishSee numbers its three views from 0, while RootEnum puts None at 0 and the same three views
  /// at 1 to 3. Casting a value from one enum to the other therefore shifts its meaning by one.
  /// </summary>
  public enum FishSee {
    [pbr::OriginalName("sideView")] SideView = 0,
    [pbr::OriginalName("topView")] TopView = 1,
    [pbr::OriginalName("upwardView")] UpwardView = 2,
  }

  public enum FishSkill {
    FsNone = 0,
    FsRedFish = 1,
  }

  public enum EventMessageId {
    EventMessageNone = 0,
    EventMessageIceTrigger = 1,
  }

  #endregion

}

#endregion Designer generated code

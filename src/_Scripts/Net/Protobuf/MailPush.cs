/*
 * Holds a mail push message with a kind, one optional mail, a list of mails and a "more available"
 * flag, and converts it to and from the protobuf wire format. Parser builds instances through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize walk the same four fields in field-number
 * order and skip any scalar left at its default, so the two must stay in step. Clone deep-copies
 * the single mail and the list, so a copy shares no mutable mail with its source. Nothing in the
 * class ties Mail or Mails to the value of Type, so both may be set at once.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace _Scripts.Net.Protobuf {

  /// <summary>
  ///邮件
  /// </summary>
  public sealed class MailPush : pb::IMessage<MailPush> {
    private static readonly pb::MessageParser<MailPush> _parser = new pb::MessageParser<MailPush>(() => new MailPush());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MailPush> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This is an index into the file descriptor's message list and must match this message's
      // position there, or reflection and JSON formatting see the wrong type.
      get { return global::_Scripts.Net.Protobuf.MsgReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailPush() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailPush(MailPush other) : this() {
      type_ = other.type_;
      // Cloning the nested mail keeps later edits to the copy from reaching the source's mail.
      Mail = other.mail_ != null ? other.Mail.Clone() : null;
      // RepeatedField.Clone also clones each message element, so the two lists hold separate
      // mails.
      mails_ = other.mails_.Clone();
      hasMoreMails_ = other.hasMoreMails_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailPush Clone() {
      return new MailPush(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Pull is enum value 0, the proto3 default, so a fresh message already reads as Pull and this
    /// value is never written to the wire.
    /// </summary>
    private MailPush.Types.Type type_ = MailPush.Types.Type.Pull;
    /// <summary>
    ///消息种类
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailPush.Types.Type Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "mail" field.</summary>
    public const int MailFieldNumber = 2;
    private _Scripts.Net.Protobuf.Mail mail_;
    /// <summary>
    ///单条邮件内容（type == NEW）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public _Scripts.Net.Protobuf.Mail Mail {
      get { return mail_; }
      set {
        mail_ = value;
      }
    }

    /// <summary>Field number for the "mails" field.</summary>
    public const int MailsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2 = 26), the length-delimited form in
    /// which each mail is written.
    /// </summary>
    private static readonly pb::FieldCodec<_Scripts.Net.Protobuf.Mail> _repeated_mails_codec
        = pb::FieldCodec.ForMessage(26, _Scripts.Net.Protobuf.Mail.Parser);
    private readonly pbc::RepeatedField<_Scripts.Net.Protobuf.Mail> mails_ = new pbc::RepeatedField<_Scripts.Net.Protobuf.Mail>();
    /// <summary>
    ///多条邮件内容（type == PULL）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<_Scripts.Net.Protobuf.Mail> Mails {
      get { return mails_; }
    }

    /// <summary>Field number for the "has_more_mails" field.</summary>
    public const int HasMoreMailsFieldNumber = 4;
    private bool hasMoreMails_;
    /// <summary>
    ///是否还有更多邮件
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMoreMails {
      get { return hasMoreMails_; }
      set {
        hasMoreMails_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MailPush);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MailPush other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals counts two null mails as equal and otherwise compares the mails field by
      // field.
      if (!object.Equals(Mail, other.Mail)) return false;
      if(!mails_.Equals(other.mails_)) return false;
      if (HasMoreMails != other.HasMoreMails) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued scalars are left out of the hash, so equal messages hash alike whether or
      // not a default was set explicitly.
      if (Type != global::_Scripts.Net.Protobuf.MailPush.Types.Type.Pull) hash ^= Type.GetHashCode();
      if (mail_ != null) hash ^= Mail.GetHashCode();
      hash ^= mails_.GetHashCode();
      if (HasMoreMails != false) hash ^= HasMoreMails.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint (1 << 3 | 0). Pull is skipped because a reader treats an
      // absent field as 0 anyway.
      if (Type != global::_Scripts.Net.Protobuf.MailPush.Types.Type.Pull) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (mail_ != null) {
        // Tag 18 is field 2 length-delimited (2 << 3 | 2), and WriteMessage puts the mail's length
        // before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Mail);
      }
      // The codec writes tag 26 before each mail, and an empty list writes nothing.
      mails_.WriteTo(output, _repeated_mails_codec);
      if (HasMoreMails != false) {
        // Tag 32 is field 4 as a varint (4 << 3 | 0), and only true is written.
        output.WriteRawTag(32);
        output.WriteBool(HasMoreMails);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::_Scripts.Net.Protobuf.MailPush.Types.Type.Pull) {
        // Each present field costs one tag byte, since every field number here fits a single-byte
        // tag, plus its value size. For example, Type New adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (mail_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mail);
      }
      size += mails_.CalculateSize(_repeated_mails_codec);
      if (HasMoreMails != false) {
        // A true bool takes one tag byte and one value byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MailPush other) {
      if (other == null) {
        return;
      }
      // Scalars overwrite only when the source holds a non-default value, so merging a Pull
      // message never resets Type, and a false flag never clears a true one.
      if (other.Type != global::_Scripts.Net.Protobuf.MailPush.Types.Type.Pull) {
        Type = other.Type;
      }
      if (other.mail_ != null) {
        if (mail_ == null) {
          mail_ = new global::_Scripts.Net.Protobuf.Mail();
        }
        // Merges into the existing mail field by field rather than replacing it.
        Mail.MergeFrom(other.Mail);
      }
      // Mails are appended, not replaced: merging a message with 2 mails into one with 3 leaves 5.
      mails_.Add(other.mails_);
      if (other.HasMoreMails != false) {
        HasMoreMails = other.HasMoreMails;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so a later WriteTo does not reproduce them.
            input.SkipLastField();
            break;
          case 8: {
            // The int is cast without a range check, so a number outside Pull and New is stored as
            // is.
            type_ = (global::_Scripts.Net.Protobuf.MailPush.Types.Type) input.ReadEnum();
            break;
          }
          case 18: {
            if (mail_ == null) {
              mail_ = new global::_Scripts.Net.Protobuf.Mail();
            }
            // A repeated field 2 merges into the same mail instead of replacing it.
            input.ReadMessage(mail_);
            break;
          }
          case 26: {
            // Appends one mail per tag-26 entry read.
            mails_.AddEntriesFrom(input, _repeated_mails_codec);
            break;
          }
          case 32: {
            HasMoreMails = input.ReadBool();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the MailPush message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// 主动推送邮件的种类
      /// </summary>
      public enum Type {
        /// <summary>
        /// OriginalName keeps the lowercase schema names that JSON formatting and reflection use.
        /// </summary>
        [pbr::OriginalName("pull")] Pull = 0,
        [pbr::OriginalName("new")] New = 1,
      }

    }
    #endregion

  }

}

#endregion Designer generated code

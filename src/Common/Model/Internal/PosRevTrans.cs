/*
 * Shapes of a header record and a line record, plus two result wrappers, for a POS exchange. Every
 * header and line field is a string, so any number, date or flag is kept as text. PosRevResultMsg
 * holds its results as an untyped object array, while PosRevResult<T> holds an array of T. Both
 * carry an Error string next to the result.
 */
using System;

namespace Common.Model.Internal
{
    /// <summary>
    /// Header record whose property names all start with sd. Renaming a property changes the member
    /// name that reflection-based serialization reads and writes.
    /// </summary>
    public class PosRevolTransHeader
    {
        public string sdideatt { get; set; }
        public string sdidecom { get; set; }
        public string sdindice { get; set; }
        public string sdtotord { get; set; }
        public string sdscontp { get; set; }
        public string sdscontv { get; set; }
        public string sdincbuo { get; set; }
        public string sdinccon { get; set; }
        public string sdincpos { get; set; }
        public string sdincass { get; set; }
        public string sdinccar { get; set; }
        public string sdinccre { get; set; }
        public string sdcodfid { get; set; }
        public string sdcodcli { get; set; }
        public string sdcodpag { get; set; }
        public string sdtipdoc { get; set; }
        public string sdflgdoc { get; set; }
        public string sddatdoc { get; set; }
        public string sdalfdoc { get; set; }
        public string sdchidoc { get; set; }
        public string sdprodoc { get; set; }
        public string sdmatdoc { get; set; }
        public string sdlotdoc { get; set; }
        public string sddtmdoc { get; set; }
        public string sddtmagg { get; set; }

    }

    /// <summary>
    /// Line record whose property names all start with sp. Like the header, every value is a
    /// string, and renaming a property changes the member name that serialization sees.
    /// </summary>
    public class PosRevolTransLine
    {
        public string spideatt { get; set; }
        public string spidecom { get; set; }
        public string spindice { get; set; }
        public string spproord { get; set; }
        public string sppropro { get; set; }
        public string spcodice { get; set; }
        public string spdescri { get; set; }
        public string spcodcat { get; set; }
        public string spflgprz { get; set; }
        public string spflgblo { get; set; }
        public string spquanti { get; set; }
        public string sppestot { get; set; }
        public string spprzint { get; set; }
        public string spprzuni { get; set; }
        public string spprztot { get; set; }
        public string spscoriv { get; set; }
        public string spcodoff { get; set; }
        public string spprezzo { get; set; }
        public string spnumpre { get; set; }
        public string spnumpag { get; set; }
        public string spcodiva { get; set; }
        public string spdesiva { get; set; }
        public string spperiva { get; set; }
        public string spcodrep { get; set; }
        public string spcodope { get; set; }
    }





    /// <summary>
    /// This is the only result type here marked Serializable; the generic PosRevResult&lt;T&gt; is
    /// not.
    /// </summary>
    [Serializable()]
    public class PosRevResultMsg
    {
        public string Error { get; set; }

        /// <summary>
        /// The items are typed as object, so each one needs a cast or conversion before use.
        /// </summary>
        public object[] Result { get; set; }
    }

    /// <summary>
    /// Typed counterpart of PosRevResultMsg: it has the same Error and Result members, but Result
    /// is an array of T.
    /// </summary>
    public class PosRevResult<T>
    {
        public string Error { get; set; }

        public T[] Result { get; set; }
    }
}

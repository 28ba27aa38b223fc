/*
 * Adds optional customer and supplier ids to GenericFilter.
 */
namespace Common.Model.Filter
{
    public class OtherLocationsFilter : GenericFilter
    {
        #region Public Properties
        public long? CustID { get; set; }

        public long? SuppID { set; get; }
        #endregion Public Properties

        #region PublicMethodsAndOperators
        public OtherLocationsFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all) { }

        /// <summary>
        /// Unlike the other constructor, this one defaults all to true, and it takes suppId before
        /// custID. For example, new OtherLocationsFilter(5, null) sets SuppID = 5 and passes
        /// isOrLogic false and all true to the base.
        /// </summary>
        public OtherLocationsFilter(long? suppId, long? custID, bool isOrLogic = false, bool all = true) : base(isOrLogic, all)
        {
            CustID = custID;
            SuppID = suppId;
        }

        #endregion PublicMethodsAndOperators
    }
}

/*
 * Returns the table created by an on-the-fly add, together with its hall and a flag saying whether
 * a hall was created, or else an error message or an exception with code.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class AddRestaurantTableOnTheFlyResponse : ResponseModel
    {
        public RestaurantTableModel RestaurantTableModel { get; set; }
        public RestaurantHallModel RestaurantHallModel { get; set; }
        public bool HallWasCreated { get; set; }

        /// <summary>
        /// Only the table decides the base flag: a non-null table with a null hall still gives
        /// true, so callers must check the hall separately.
        /// </summary>
        public AddRestaurantTableOnTheFlyResponse(RestaurantTableModel table,
                                                  RestaurantHallModel hall,
                                                  bool hallWasCreated) : base(table != null)
        {
            RestaurantTableModel = table;
            RestaurantHallModel = hall;
            // Stored exactly as the caller passed it; the constructor does not compare it with the
            // hall argument.
            HallWasCreated = hallWasCreated;
        }

        /// <summary>
        /// Hands the message text straight to the base; all three properties keep their defaults
        /// (null, null, false).
        /// </summary>
        public AddRestaurantTableOnTheFlyResponse(string errorMessage) : base(errorMessage)
        {
        }

        public AddRestaurantTableOnTheFlyResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}

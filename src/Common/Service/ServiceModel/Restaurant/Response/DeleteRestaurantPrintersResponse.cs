/*
 * Carries only the success flag of a printer delete, or an exception and code when it fails.
 */
using Common.Service.ServiceHelper;
using System;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class DeleteRestaurantPrintersResponse : ResponseModel
    {
        /// <summary>
        /// The result goes to the base exactly as given.
        /// </summary>
        public DeleteRestaurantPrintersResponse(bool res) : base(res)
        {
        }

        /// <summary>
        /// The base receives an empty array of extra strings.
        /// </summary>
        public DeleteRestaurantPrintersResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}

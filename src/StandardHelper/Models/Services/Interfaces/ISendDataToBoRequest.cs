/*
 * Batch of SendDataToBoModel items with its SendMobileType, a Name and the Operatore field.
 */
using Common.Enum;
using Common.Model;
using System.Collections.Generic;

namespace StandardHelper.Models.Services.Interfaces
{
    public interface ISendDataToBoRequest
    {
        SendMobileType SendMobileType { get; set; }
        string Name { get; set; }
        string Operatore { get; set; }
        IEnumerable<SendDataToBoModel> DataToSend { get; set; }
    }
}

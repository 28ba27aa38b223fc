/*
 * Checks the constructor forms that service responses share. A payload constructor sets Result
 * from whether the payload is present. An error constructor keeps the exception with a message
 * code and parameters, and a copy constructor carries an error into another response type. A text
 * constructor wraps a message in a new exception. Count, delete, callback and list responses are
 * covered as well, including null payloads that end up as empty collections.
 */
using System;
using Common.Model;
using Common.Service.ServiceHelper;
using Common.Service.ServiceModel.Documents.Response;
using Common.Service.ServiceModel.Restaurant.Response;
using StandardHelper.Models.Services.Response;
using Xunit;

namespace Common.Tests
{
    public class ServiceResponseTests
    {
        [Fact]
        public void ResultFollowsThePayloadAndErrorsCarryTheirMessage()
        {
            var doc = new DocumentsModel();
            var found = new GetDocumentResponse(doc);
            Assert.True(found.Result);
            Assert.Same(doc, found.DocumentModel);
            // A null document makes Result false.
            Assert.False(new GetDocumentResponse((DocumentsModel)null).Result);

            var boom = new InvalidOperationException("db down");
            // The values after the code are kept in order as MessageParams.
            var error = new ResponseModel(boom, 3001, "cassa 2", "12");
            Assert.False(error.Result);
            Assert.Same(boom, error.Ex);
            Assert.Equal(3001, error.MessageCode);
            Assert.Equal(new[] { "cassa 2", "12" }, error.MessageParams);

            // Copying keeps result, code and the same exception object, but leaves the payload
            // null.
            var copied = new AddOrUpdateDocumentsResponse(error);
            Assert.Equal((false, 3001), (copied.Result, copied.MessageCode));
            Assert.Same(boom, copied.Ex);
            Assert.Null(copied.DocumentsModel);
        }

        [Fact]
        public void ErrorCountAndDeleteForms()
        {
            // With no parameters MessageParams is an empty array, unlike the text form below where
            // it stays null.
            var failed = new GetRestaurantTablesResponse(new Exception("x"), 1000);
            Assert.False(failed.Result);
            Assert.Equal(1000, failed.MessageCode);
            Assert.Empty(failed.MessageParams);
            Assert.Null(failed.RestaurantTableModels);

            // A plain string becomes the Message of a new exception, with code 0.
            var text = new CloseRestaurantOrderResponse("tavolo chiuso");
            Assert.False(text.Result);
            Assert.Equal("tavolo chiuso", text.Ex.Message);
            Assert.Equal(0, text.MessageCode);
            Assert.Null(text.MessageParams);
            Assert.Equal("offline", new AddOrUpdateRestaurantWaiterDeviceResponse("offline").Ex.Message);

            // A count of zero is still a successful result.
            var count = new GetRestaurantTablesCountResponse(0);
            Assert.True(count.Result);
            Assert.Equal(0, count.Count);
            // Delete and callback responses take Result directly from their argument.
            Assert.False(new DeleteRestaurantTablesResponse(false).Result);
            Assert.True(new ResponseCallbackModel(true).Result);

            var formats = new RestaurantFormatsResponse(new[] { new RestaurantFormatModel(), new RestaurantFormatModel() });
            Assert.Equal(2, formats.Count);
            // A null format array gives Result false, yet Formats is empty rather than null; the
            // kitchen board does the same with Orders.
            var none = new RestaurantFormatsResponse((RestaurantFormatModel[])null);
            Assert.False(none.Result);
            Assert.Empty(none.Formats);
            Assert.Empty(new GetKitchenBoardResponse((DocumentsModel[])null).Orders);
            Assert.False(new OpenRestaurantTableOrderOfflineResponse(new DocumentsModel(), null, false, "5").Result);
            // A null third argument yields an empty OpenRowIds.
            Assert.Empty(new SplitPaymentResponse(new RestaurantOrderPaymentModel(), 0, null).OpenRowIds);

            // An empty item array is a success, while a null array is not.
            Assert.True(new GetItemsMobileResponse(new ItemModel[0]).Result);
            Assert.False(new GetItemsMobileResponse((ItemModel[])null).Result);
        }
    }
}

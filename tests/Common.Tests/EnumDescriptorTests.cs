/*
 * Tests the descriptors read from attributes on enum members. These cover the line types allowed
 * per document type, numeration, unit-of-measure kinds and electronic-invoice payment codes. They
 * also cover message subtypes, cash settings, app types and parsing by name.
 */
using Common.Enum;
using StandardHelper.Enum;
using Xunit;

namespace Common.Tests
{
    public class EnumDescriptorTests
    {
        [Fact]
        public void DescriptorsDescribeTheirEnumMembers()
        {
            // The expected line types for SuppPackingSlip are compared in this exact order.
            Assert.Equal(new[] { DocumentLineType.Buy, DocumentLineType.BuyReturned, DocumentLineType.SuppGift, DocumentLineType.SuppCost, DocumentLineType.SuppRebate, DocumentLineType.Info }, DocumentType.SuppPackingSlip.GetDocLineTypeFromDocType());
            Assert.Equal(NumerationType.Sell, DocumentType.SellCashBarrier.GetDocumentTypeAttribute().NumerationType);
            Assert.True(DocumentLineType.Sell.GetUDocLineTypesAtt().IsItemsType);
            Assert.True(DocumentLineType.SuppPackingSlip.GetUDocLineTypesAtt().IsPackingSlip);

            var kg = UMs.KG.GetUMsAttribute();
            // KG counts as both a balance weight and a weight; GR is a weight but not a balance
            // weight.
            Assert.True(kg.IsBalanceWeight && kg.IsWeight && !kg.IsVolume);
            var gr = UMs.GR.GetUMsAttribute();
            Assert.True(!gr.IsBalanceWeight && gr.IsWeight);
            Assert.True(UMs.LT.GetUMsAttribute().IsVolume);

            Assert.Equal("MP05", EnumHelper.GetFattElettPaymentTypeAttribute(FattElettPaymentType.Bonifico).XMLCode);
            // HasIban is true for Bonifico and false for Contanti.
            Assert.True(EnumHelper.HasIban(FattElettPaymentType.Bonifico));
            Assert.False(EnumHelper.HasIban(FattElettPaymentType.Contanti));

            Assert.Equal(new[] { MsgSubType.FunctionError, MsgSubType.FunctionRun, MsgSubType.FunctionStart, MsgSubType.FunctionStop }, EnumHelper.GetSubMsgByMsgType(MsgType.Function));
            // MsgType.All yields an empty list, not every subtype.
            Assert.Empty(EnumHelper.GetSubMsgByMsgType(MsgType.All));

            var printerPort = CashSetting.PrinterPort.GetAttribute<CashSettingDescriptorAttribute>();
            Assert.Equal(SettingContext.Printer, printerPort.SettingContext);
            Assert.Equal(typeof(int), printerPort.SettingType);
            // The default value is kept as text even though SettingType is int.
            Assert.Equal("9100", printerPort.DefaultValue);
            Assert.True(CashSetting.AutomaticDrownerPassword.GetAttribute<CashSettingDescriptorAttribute>().Password);
        }

        [Fact]
        public void DocumentTypeWithoutLineTypesGivesNone()
        {
            // For a member without data, these typed helpers give an empty list or a descriptor
            // with default values. GetAttribute<T> instead returns null for CynerenAppType.None in
            // a later test.
            Assert.Empty(DocumentType.RestaurantOrder.GetDocLineTypeFromDocType());
            Assert.Equal(default(NumerationType), DocumentType.None.GetDocumentTypeAttribute().NumerationType);
            Assert.Empty(DocumentLineType.None.GetUDocLineTypesAtt().DocumentTypes);
        }

        [Fact]
        public void AppTypesNameTheirProcessFileAndService()
        {
            var client = CynerenAppType.Client.GetAttribute<CynerenAppTypeDescriptorAttribute>();
            // Client names an executable and no service; Server does the reverse.
            Assert.Equal("CynerenClient.exe", client.FileName);
            Assert.Null(client.ServiceName);
            var server = CynerenAppType.Server.GetAttribute<CynerenAppTypeDescriptorAttribute>();
            Assert.Null(server.FileName);
            Assert.Equal("CynerenServer", server.ServiceName);
            Assert.Null(CynerenAppType.None.GetAttribute<CynerenAppTypeDescriptorAttribute>());
        }

        [Fact]
        public void EnumParsingFallsBackToNull()
        {
            Assert.Equal(UMs.KG, EnumHelper.ToEnumValue<UMs>("KG"));
            Assert.Equal(UMs.LT, EnumHelper.ToEnumOrNull<UMs>("LT"));
            // An unknown name gives null.
            Assert.Null(EnumHelper.ToEnumOrNull<UMs>("Miles"));
        }
    }
}

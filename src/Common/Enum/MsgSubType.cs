/*
 * Message sub types, each tied to its parent MsgType through SubMsgDescriptor. Values group by
 * hundreds: 100 to 103 are Function steps and 200 and above are Configuration changes. Each entity
 * there has an AddOrUpdate value and a Delete value one higher, e.g. AddOrUpdateBalance 210 and
 * DeleteBalance 211.
 */
using Common.Enum.Descriptor;
using System;

namespace Common.Enum
{
	[Serializable]
	public enum MsgSubType
	{
		[SubMsgDescriptor(MsgType.None)]
		None = 0,
		[SubMsgDescriptor(MsgType.Function)]
		FunctionStart = 100,
		[SubMsgDescriptor(MsgType.Function)]
		FunctionRun = 101,
		[SubMsgDescriptor(MsgType.Function)]
		FunctionStop = 102,
		[SubMsgDescriptor(MsgType.Function)]
		FunctionError = 103,
		[SubMsgDescriptor(MsgType.Configuration)]
		ServerConfig = 200,
		[SubMsgDescriptor(MsgType.Configuration)]
		AddOrUpdateBalance = 210,
		[SubMsgDescriptor(MsgType.Configuration)]
		DeleteBalance = 211,
		[SubMsgDescriptor(MsgType.Configuration)]
		AddOrUpdateCashBarrier = 212,
		[SubMsgDescriptor(MsgType.Configuration)]
		DeleteCashBarrier = 213,
		[SubMsgDescriptor(MsgType.Configuration)]
		AddOrUpdateServerSlave = 220,
		[SubMsgDescriptor(MsgType.Configuration)]
		DeleteServerSlave = 221,
	}

}

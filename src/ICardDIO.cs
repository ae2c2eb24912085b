/*
 * Defines digital I/O access on a card addressed by card id and a float signal index, plus named
 * user variables and SDO object reads and writes addressed by slot, node, index, subindex and
 * type. Every method returns an int, and read values come back through out parameters.
 */
namespace DriverLibrary
{
    public interface ICardDIO
    {
        /// <summary>
        /// 循环读的IO的起始值
        /// </summary>
        string CycleReadDINameBegin { get; set; }//CycleReadDINameBegin
        /// <summary>
        /// 循环读的IO的结束值
        /// </summary>
        string CycleReadDINameEnd { get; set; }//CycleReadDINameEnd
        int ReadDI(int cardId, float signalIndex);
        int ReadDO(int cardId, float signalIndex);
        /// <summary>
        /// delayTime and delayTimeAfter both default to 0, so a call that gives only the level adds
        /// no waiting.
        /// </summary>
        int WriteDO(int cardId, float signalIndex, bool isHighLevle, int delayTime = 0,int delayTimeAfter = 0);//增加延时时间
        int DOInvert(int cardId, float signalIndex);
        int ReadUserVar(int cardId, string varname, out float value);
        int WriteUserVar(int cardId, string varname,float value);
        int ReadSDO(int cardId, uint slot, uint node, uint index, uint subindex, uint type, out int value);
        int WriteSDO(int cardId, uint slot, uint node, uint index, uint subindex, uint type, int value);
    }
}

// Stands in for the maker's framework (BelriFen.FrameWork), which can't be had: a small working
// replacement with only the members that src calls.
namespace BelriFen.FrameWork.Common
{
    using System;

    /// <summary>What every service throws: the original exception as inner cause, with a level.</summary>
    public class CommonException : Exception
    {
        public readonly CommonDeclare.EnumExceptionLevel Level;

        public CommonException(Exception ex)
            : this(ex, CommonDeclare.EnumExceptionLevel.Error)
        {
        }

        public CommonException(Exception ex, CommonDeclare.EnumExceptionLevel level)
            : base(ex.Message, ex)
        {
            Level = level;
        }
    }

    public static class CommonDeclare
    {
        /// <summary>The levels that src names; the framework gives them no other meaning.</summary>
        public enum EnumExceptionLevel
        {
            Alarm, BUSINESS, Bisiness, Business, BusinessException, Class, CommonExceptionLevel, DBAction,
            DataService, EL_SERVER, EL_Unknown, ERROR, EXCEPTION, EXCEPTION_BUSINESS, Emergency, EnumCommonLevel,
            Error, Exception, ExceptionAuditionLevel_1, ExceptionLevelBusiness, ExceptionLevelException,
            ExceptionLevelFrameWork, FATAL, Fatal, High, Hight, Layer_Service, Level2, Level3, Logic, Med, Medium,
            NORMAL, NOTICE, Normal, Notice, Serious, Service, Severity, System, SystemException, ThrowAndKeepStack,
            ThrowExp, Usually, Warn, Warning, enumException, exceptionLevel_2, 高
        }
    }
}

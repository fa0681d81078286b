using System;

namespace Zalvotia.Ics.AlarmClose.Infos
{
    /// <summary>
    /// 关闭信息
    /// </summary>
    public interface ICloseInfo
    {
        /// <summary>
        /// 是否已经关闭
        /// </summary>
        bool IsClosed { get; set; }

        /// <summary>
        /// 关闭时间
        /// </summary>
        DateTime? CloseTime { get; set; }

        /// <summary>
        /// 关闭人ID
        /// </summary>
        Guid? CloserId { get; set; }

        /// <summary>
        /// 关闭人名称
        /// </summary>
        string? CloserName { get; set; }

        /// <summary>
        /// 产生原因
        /// </summary>
        string? ProblemReason { get; set; }

        /// <summary>
        /// 处理方法
        /// </summary>
        string? TreatmentMethod { get; set; }

        /// <summary>
        /// 处理结果
        /// </summary>
        string? ProcessingResults { get; set; }
    }
}

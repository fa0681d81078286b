using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.AlarmClose.Infos
{
    /// <summary>
    /// 关闭信息实体类
    /// </summary>
    /// <typeparam name="TKey">实体主键类型</typeparam>
    public abstract class CloseInfoEntity<TKey> : Entity<TKey>, ICloseInfo
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        protected CloseInfoEntity()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">实体主键</param>
        protected CloseInfoEntity(TKey id) : base(id)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">实体主键</param>
        /// <param name="isClosed">是否已经关闭</param>
        /// <param name="closeTime">关闭时间</param>
        /// <param name="closerId">关闭人ID</param>
        /// <param name="closerName">关闭人名称</param>
        /// <param name="problemReason">产生原因</param>
        /// <param name="treatmentMethod">处理方法</param>
        /// <param name="processingResults">处理结果</param>
        public CloseInfoEntity(TKey id, bool isClosed, DateTime? closeTime, Guid? closerId, string closerName, string problemReason, string treatmentMethod, string processingResults) : base(id)
        {
            // Values are stored as given: nothing checks that CloseTime or the closer is set when
            // isClosed is true, or empty when false.
            IsClosed = isClosed;
            // CloseTime carries whatever DateTime kind the caller supplies; no conversion happens
            // here.
            CloseTime = closeTime;
            CloserId = closerId;
            // MaxLength limits are not checked on assignment; a 65-character name passes here and
            // only fails where the attributes are enforced.
            CloserName = closerName;
            // Reason, treatment and results each allow up to 2048 characters and may be null.
            ProblemReason = problemReason;
            TreatmentMethod = treatmentMethod;
            ProcessingResults = processingResults;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 是否已经关闭
        /// </summary>
        public bool IsClosed { get; set; }

        /// <summary>
        /// 关闭时间
        /// </summary>
        public DateTime? CloseTime { get; set; }

        /// <summary>
        /// 关闭人ID
        /// </summary>
        public Guid? CloserId { get; set; }

        /// <summary>
        /// 关闭人名称
        /// </summary>
        [MaxLength(64)]
        public string? CloserName { get; set; }

        /// <summary>
        /// 产生原因
        /// </summary>
        [MaxLength(2048)]
        public string? ProblemReason { get; set; }

        /// <summary>
        /// 处理方法
        /// </summary>
        [MaxLength(2048)]
        public string? TreatmentMethod { get; set; }

        /// <summary>
        /// 处理结果
        /// </summary>
        [MaxLength(2048)]
        public string? ProcessingResults { get; set; }

        #endregion
    }
}

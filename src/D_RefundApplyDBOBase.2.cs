/*
 * Reads and writes rows of the refund application table through stored procedures. It picks one of
 * two sets of procedure names from the runtime type of dac.conn. The constructor fills three
 * parallel mapping groups: SqlDbType, OracleType and provider-neutral DbType. Each group has three
 * slots: slot 0 holds bare names, slot 1 holds prefixed parameter names, and slot 2 holds only the
 * RefundID key. Every entry's second argument is the bare field name shared by all slots. The
 * single-row methods pass the caller's entity and a procedure name to the inherited DBO calls, and
 * the ByID helpers first wrap a string EntityID in a new entity. Every method except the
 * constructor reads dac.conn, so dac must refer to a DataAccess with a connection before they are
 * called.
 */
using System;
using System.Data;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 类名：D_RefundApplyDBOBase
	/// 描述：退款申请表(t_d_refundapply)数据访问对象基类
	/// 创建时间:   2014/11/25 15:59:35
	/// </summary>
    public class D_RefundApplyDBOBase : BelriFen.FrameWork.DAService.DBO
    {
		/// <summary>
		/// 构造函数
		/// </summary>
		public D_RefundApplyDBOBase()
		{
            // SQL Server slot 0 uses bare names, so the first and second arguments are the same in
            // every entry. Slots 0 and 1 of all three groups list the same 19 fields in the same
            // alphabetical order. To keep that pattern, a new field has to be added to all six
            // collections.
            SqlDBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ApplyState","ApplyState", SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("BankAccountName","BankAccountName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("BankAccountNo","BankAccountNo", SqlDbType.NVarChar, 64));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("BankCode","BankCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("BankName","BankName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("BranchBankName","BranchBankName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreateTime","CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorID","CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorName","CreatorName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorType","CreatorType", SqlDbType.BigInt, 8));
            // GuaranteeMoney, RefundCost and RefundMoney are the only Decimal fields. Each has
            // size 9 here and in the neutral group, and only the Oracle group passes a further
            // argument of 3 for them.
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("GuaranteeMoney","GuaranteeMoney", SqlDbType.Decimal, 9));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Keyword","Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("RefundCode","RefundCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("RefundCost","RefundCost", SqlDbType.Decimal, 9));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("RefundEndtime","RefundEndtime", SqlDbType.DateTime, 21));
            // Numeric sizes follow the SqlDbType byte widths, 4 for Int and 8 for BigInt. The
            // Oracle and neutral groups reuse the same numbers, so RefundID has size 8 in every
            // group.
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("RefundID","RefundID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("RefundMoney","RefundMoney", SqlDbType.Decimal, 9));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Remark","Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("WriteBankNote","WriteBankNote", SqlDbType.Int, 4));
            // Slot 1 repeats the 19 fields with the '@' that SQL Server parameter names carry,
            // while the second argument stays the bare field name. For example, '@RefundID' links
            // to the RefundID field. The key is part of this slot and also stands alone in slot 2.
            SqlDBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ApplyState","ApplyState", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@BankAccountName","BankAccountName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@BankAccountNo","BankAccountNo", SqlDbType.NVarChar, 64));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@BankCode","BankCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@BankName","BankName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@BranchBankName","BranchBankName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreateTime","CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorID","CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorName","CreatorName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorType","CreatorType", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@GuaranteeMoney","GuaranteeMoney", SqlDbType.Decimal, 9));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Keyword","Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@RefundCode","RefundCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@RefundCost","RefundCost", SqlDbType.Decimal, 9));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@RefundEndtime","RefundEndtime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@RefundID","RefundID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@RefundMoney","RefundMoney", SqlDbType.Decimal, 9));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Remark","Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@WriteBankNote","WriteBankNote", SqlDbType.Int, 4));
            // Slot 2 holds only the key parameter, @RefundID, as BigInt of size 8. This keeps the
            // key apart from the full parameter list in slot 1.
            SqlDBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            SqlDBMapping[2].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@RefundID","RefundID", SqlDbType.BigInt, 8));
			// Oracle slot 0 mirrors SQL Server slot 0 field for field, but every Int, BigInt and
			// Decimal field becomes OracleType.Number. So ApplyState (Int, 4) becomes Number 4 and
			// CreatorID (BigInt, 8) becomes Number 8. NVarChar and DateTime entries keep their
			// type names and sizes.
			OracleDBMapping[0]=new BelriFen.FrameWork.DAService.DBMappingCollection();
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ApplyState","ApplyState", OracleType.Number, 4));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("BankAccountName","BankAccountName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("BankAccountNo","BankAccountNo", OracleType.NVarChar, 64));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("BankCode","BankCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("BankName","BankName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("BranchBankName","BranchBankName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreateTime","CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorID","CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorName","CreatorName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorType","CreatorType", OracleType.Number, 8));
            // The three money fields pass Number with 9 and then 3. These are the only
            // four-argument entries in this class, and Oracle slot 1 repeats the same pair for
            // them.
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("GuaranteeMoney","GuaranteeMoney", OracleType.Number, 9, 3));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Keyword","Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("RefundCode","RefundCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("RefundCost","RefundCost", OracleType.Number, 9, 3));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("RefundEndtime","RefundEndtime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("RefundID","RefundID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("RefundMoney","RefundMoney", OracleType.Number, 9, 3));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Remark","Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("WriteBankNote","WriteBankNote", OracleType.Number, 4));


			// Oracle parameters use a 'V_' prefix in place of '@', so V_RefundMoney on the package
			// side maps to the RefundMoney field. Types and sizes are copied from Oracle slot 0.
			OracleDBMapping[1]=new BelriFen.FrameWork.DAService.DBMappingCollection();
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ApplyState","ApplyState", OracleType.Number, 4));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_BankAccountName","BankAccountName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_BankAccountNo","BankAccountNo", OracleType.NVarChar, 64));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_BankCode","BankCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_BankName","BankName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_BranchBankName","BranchBankName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreateTime","CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorID","CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorName","CreatorName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorType","CreatorType", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_GuaranteeMoney","GuaranteeMoney", OracleType.Number, 9, 3));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Keyword","Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_RefundCode","RefundCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_RefundCost","RefundCost", OracleType.Number, 9, 3));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_RefundEndtime","RefundEndtime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_RefundID","RefundID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_RefundMoney","RefundMoney", OracleType.Number, 9, 3));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Remark","Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_WriteBankNote","WriteBankNote", OracleType.Number, 4));


			// Oracle key slot, holding V_RefundID alone, the counterpart of @RefundID in SQL
			// Server slot 2.
			OracleDBMapping[2]=new BelriFen.FrameWork.DAService.DBMappingCollection();
            OracleDBMapping[2].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_RefundID","RefundID", OracleType.Number, 8));
			// The neutral group uses System.Data.DbType values with sizes taken from the SQL
			// Server group. BigInt becomes Int64, Int becomes Int32, NVarChar becomes String, and
			// Decimal stays Decimal.
			DBMapping[0]=new BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ApplyState","ApplyState", DbType.Int32, 4));//申请状态:1.退款申请；2.已退款；3.关闭(反担保终结)；4.错单
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("BankAccountName","BankAccountName", DbType.String, 256));//银行账户名称
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("BankAccountNo","BankAccountNo", DbType.String, 64));//银行账户号
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("BankCode","BankCode", DbType.String, 128));//银行Code
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("BankName","BankName", DbType.String, 256));//银行
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("BranchBankName","BranchBankName", DbType.String, 256));//分行
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime","CreateTime", DbType.DateTime, 21));//创建时间
			// CreatorID and CreatorType, like RefundID, are Int64 here. They match BigInt in the
			// SQL Server group and Number 8 in the Oracle group.
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID","CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorName","CreatorName", DbType.String, 256));//创建人名称
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorType","CreatorType", DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("GuaranteeMoney","GuaranteeMoney", DbType.Decimal, 9));//担保金额
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword","Keyword", DbType.String, 1024));//检索关键字
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundCode","RefundCode", DbType.String, 128));//退款单编号
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundCost","RefundCost", DbType.Decimal, 9));//退款手续费
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundEndtime","RefundEndtime", DbType.DateTime, 21));//到期时间
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundID","RefundID", DbType.Int64, 8));//主键
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundMoney","RefundMoney", DbType.Decimal, 9));//退款金额
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark","Remark", DbType.String, 4000));//备注
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("WriteBankNote","WriteBankNote", DbType.Int32, 4));
        
			// Unlike slot 1 in the two provider groups, this slot uses bare names with no prefix.
			// So it matches neutral slot 0 entry for entry in name, type and size.
			DBMapping[1]=new BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("ApplyState","ApplyState", DbType.Int32, 4));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("BankAccountName","BankAccountName", DbType.String, 256));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("BankAccountNo","BankAccountNo", DbType.String, 64));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("BankCode","BankCode", DbType.String, 128));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("BankName","BankName", DbType.String, 256));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("BranchBankName","BranchBankName", DbType.String, 256));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime","CreateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID","CreatorID", DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorName","CreatorName", DbType.String, 256));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorType","CreatorType", DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("GuaranteeMoney","GuaranteeMoney", DbType.Decimal, 9));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword","Keyword", DbType.String, 1024));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundCode","RefundCode", DbType.String, 128));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundCost","RefundCost", DbType.Decimal, 9));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundEndtime","RefundEndtime", DbType.DateTime, 21));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundID","RefundID", DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundMoney","RefundMoney", DbType.Decimal, 9));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark","Remark", DbType.String, 4000));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("WriteBankNote","WriteBankNote", DbType.Int32, 4));


			// Neutral key slot holding RefundID as Int64 of size 8.
			DBMapping[2]=new BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[2].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundID","RefundID", DbType.Int64, 8));
        }

        /// <summary>
        /// 根据退款申请表(t_d_refundapply)行DBO类EntityID(string)获取退款申请表(t_d_refundapply)行DBO类
        /// </summary>
        /// <param name ="entityID">EntityID(string)</param>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity GetD_RefundApplyEntityByID(string entityID)
        {

            // The new entity has only its EntityID set from the string argument; every other field
            // keeps its default until the read runs.
            BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity entity = new BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity();
            entity.EntityID = entityID;
            // The call is virtual, so a subclass override of GetD_RefundApplyEntity runs here too.
            // Because it returns void, whatever the read loads must be written into this same
            // object.
            GetD_RefundApplyEntity(entity);

            // The object returned is the one built above, not a separate copy.
            return entity;

        }

        /// <summary>
        /// 根据退款申请表(t_d_refundapply)行DBO类(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity)获取退款申请表(t_d_refundapply)行DBO类
        /// </summary>
        /// <param name ="item">退款申请表(t_d_refundapply)行DBO类</param>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual void GetD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item)
        {
			// IsAssignableFrom is true when dac.conn is an OracleConnection, which sends the call
			// to the package procedure. Any other connection, such as a SqlConnection, takes the
			// plain procedure name. GetType is called on dac.conn, so a null connection ends in a
			// NullReferenceException before any procedure is chosen.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
            		// Oracle names are package-qualified under PKG_D_REFUNDAPPLY. GETS is used
            		// here and GETM in the collection method, with DEL, INS and UPD in the three
            		// write methods.
            		this.GetByKey("PKG_D_REFUNDAPPLY.GETS_D_REFUNDAPPLY", item);
			}else
			{
            		// Apart from delete, each non-Oracle procedure name matches the C# method that
            		// uses it. These are separate string literals, so renaming a method leaves the
            		// procedure name unchanged.
            		this.GetByKey("GetD_RefundApplyEntity", item);
			}

        }

        /// <summary>
        /// 根据退款申请表(t_d_refundapply)行DBO类EntityID(string)删除退款申请表(t_d_refundapply)行DBO类
        /// </summary>
        /// <param name ="entityID">EntityID(string)</param>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual void RemoveEntityByID(string entityID)
        {

            // The service layer has its own RemoveD_RefundApplyEntityByID, which builds an entity
            // and calls RemoveD_RefundApplyEntity directly, so this helper is not on the service's
            // path.
            BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity entity = new BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity();
            // Only EntityID is set before the delete call; every other field is left at its
            // default.
            entity.EntityID = entityID;
            RemoveD_RefundApplyEntity(entity);

        }

        /// <summary>
        /// 根据退款申请表(t_d_refundapply)行DBO类(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity)删除退款申请表(t_d_refundapply)行DBO类
        /// </summary>
        /// <param name ="item">退款申请表(t_d_refundapply)行DBO类</param>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual void RemoveD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item)
        {
			// Same connection test as the read; a removal over an Oracle connection goes to the
			// DEL procedure of the package.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
            		this.RemoveByKey("PKG_D_REFUNDAPPLY.DEL_D_REFUNDAPPLY", item);
			}else
			{
            		// The SQL Server delete procedure is named DeleteD_RefundApplyEntity, the one
            		// name here that differs from its C# method, RemoveD_RefundApplyEntity.
            		this.RemoveByKey("DeleteD_RefundApplyEntity", item);
			}

        }

        /// <summary>
        /// 插入退款申请表(t_d_refundapply)到数据库
        /// </summary>
        /// <param name ="item">退款申请表(t_d_refundapply)行DBO类</param>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual void InsertD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item)
        {
			// The caller's entity is handed to the insert unchanged; this method sets and checks
			// no field before the call.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
            		this.InsertEntity("PKG_D_REFUNDAPPLY.INS_D_REFUNDAPPLY", item);
			}else
			{
            		this.InsertEntity("InsertD_RefundApplyEntity", item);
			}

        }

        /// <summary>
        /// 更新退款申请表(t_d_refundapply)库项目
        /// </summary>
        /// <param name ="item">退款申请表(t_d_refundapply)行DBO类</param>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual void UpdateD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item)
        {
			// The entity is passed as received, with whatever key and field values the caller set.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
            		this.UpdateByKey("PKG_D_REFUNDAPPLY.UPD_D_REFUNDAPPLY", item);
			}else
			{
            		this.UpdateByKey("UpdateD_RefundApplyEntity", item);
			}

        }

        /// <summary>
        /// 条件查询获取退款申请表(t_d_refundapply)信息列表
        /// </summary>
        /// <returns>退款申请表(t_d_refundapply)行DBO类列表</returns>
        public virtual System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity> GetD_RefundApplyCollection(System.Collections.Generic.Dictionary<string, object> args)
        {

            // The blank entity carries no filter values. All filtering input is the string-keyed
            // args dictionary, which is passed through untouched.
            BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity entity = new BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity();
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
		    		// The base call's result is cast to List<D_RefundApplyEntity>. Any other
		    		// runtime type raises InvalidCastException, while a null result passes the
		    		// cast and is returned as null.
		    		return (System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity>)this.GetAllBySP("PKG_D_REFUNDAPPLY.GETM_D_REFUNDAPPLY", entity, args);
			}else
			{
		    		// Both branches pass the same blank entity and args; only the procedure name
		    		// differs.
		    		return (System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity>)this.GetAllBySP("GetD_RefundApplyCollection", entity, args);
			}
		}
    }
}

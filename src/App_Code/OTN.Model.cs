/*
 * Loads and updates single rows of the category, question and answer tables, mapping their columns
 * onto the bean classes. Each model is shared through a static Instance and reaches the database
 * through the Utils instance inherited from BaseModel. Loads fetch the row by ID through LoadRow,
 * and each update issues one parameterized UPDATE.
 */
using System.Data;
using OTN.Bean;
using OTN.Library.Common;
using OTN.Model.Common;

namespace OTN.Model.Common
{
    public abstract class BaseModel
    {
        protected readonly Utils ut = new Utils();

        protected DataRow LoadRow(string table, int id)
        {
            // Only the ID is passed as a parameter, while the table name goes into the SQL text.
            // If no row matches, Rows[0] throws instead of returning null.
            return ut.getDataTable("SELECT * FROM " + table + " WHERE ID = @p0", id).Rows[0];
        }
    }
}

namespace OTN.Model
{
    public class LoaiCauHoiModel : BaseModel
    {
        public static readonly LoaiCauHoiModel Instance = new LoaiCauHoiModel();

        public LoaiCauHoiBean LoadLoaiCauHoi(int id)
        {
            DataRow row = LoadRow("tblLoaiCauHoi", id);
            // A NULL column comes back as DBNull, which "as string" turns into null.
            return new LoaiCauHoiBean { ID = id, Ten = row["Ten"] as string };
        }

        public void UpdateLoaiCauHoi(LoaiCauHoiBean bean)
        {
            ut.ExecuteNonQuery("UPDATE tblLoaiCauHoi SET Ten = @p0 WHERE ID = @p1", bean.Ten, bean.ID);
        }
    }

    public class CauHoiModel : BaseModel
    {
        public static readonly CauHoiModel Instance = new CauHoiModel();

        public CauHoiBean LoadCauHoi(int id)
        {
            DataRow row = LoadRow("tblCauHoi", id);
            return new CauHoiBean { ID = id, Ten = row["Ten"] as string, NoiDungCauHoi = row["NoiDungCauHoi"] as string };
        }

        public void UpdateCauHoi(CauHoiBean bean)
        {
            // The argument order binds Ten to @p0, NoiDungCauHoi to @p1 and ID to @p2.
            ut.ExecuteNonQuery("UPDATE tblCauHoi SET Ten = @p0, NoiDungCauHoi = @p1 WHERE ID = @p2", bean.Ten, bean.NoiDungCauHoi, bean.ID);
        }
    }

    public class TraLoiModel : BaseModel
    {
        public static readonly TraLoiModel Instance = new TraLoiModel();

        public TraLoiBean LoadTraLoi(int id)
        {
            DataRow row = LoadRow("tblTraLoi", id);
            return new TraLoiBean { ID = id, NoiDungTraLoi = row["NoiDungTraLoi"] as string };
        }

        public void UpdateTraLoi(TraLoiBean bean)
        {
            ut.ExecuteNonQuery("UPDATE tblTraLoi SET NoiDungTraLoi = @p0 WHERE ID = @p1", bean.NoiDungTraLoi, bean.ID);
        }
    }
}

/*
 * Plain data holders for question categories, questions and answers, which the model classes fill
 * from and write back to database rows.
 */
namespace OTN.Bean
{
    public class LoaiCauHoiBean
    {
        public int ID { get; set; }
        public string Ten { get; set; }
    }

    public class CauHoiBean
    {
        public int ID { get; set; }
        public string Ten { get; set; }
        public string NoiDungCauHoi { get; set; }
    }

    public class TraLoiBean
    {
        public int ID { get; set; }
        public string NoiDungTraLoi { get; set; }
    }
}

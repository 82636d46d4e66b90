/*
 * Pairs a subject and a text with start and end dates held as longs; neither constructor enforces
 * any order between startDate and endDate.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class MdcLog {
    public long startDate;
    public long endDate;
    public string subject = "";
    public string txt = "";

    public MdcLog() {
    }

    public MdcLog(long startDate, long endDate, string subject, string txt) {
      this.startDate = startDate;
      this.endDate = endDate;
      this.subject = subject;
      this.txt = txt;
    }
  }

}

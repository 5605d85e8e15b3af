/*
 * An empty DataSet subclass, in which the issue service methods return their tables.
 */
namespace localhost {
    public class IVDataSet : System.Data.DataSet {
    }
}

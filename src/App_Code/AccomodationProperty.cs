/*
 * Reads booked-property rows from a SQLite database over ODBC, filtered by user or property id;
 * both lookups pass their query and the id from the given object to one helper that fills a new
 * DataSet.
 */
using System.Data;
using System.Data.Odbc;
public class AccomodationProperty
{
    public int bkuser_id;
    public int bproperty_id;
    public DataSet GetBookedPropertyList(AccomodationProperty AP)
    {
        return Fill("select * from bookedproperty where bkuser_id = ?", AP.bkuser_id);
    }
    public DataSet GetBookedPropertyByPID(AccomodationProperty AP)
    {
        return Fill("select * from bookedproperty where bproperty_id = ?", AP.bproperty_id);
    }
    private DataSet Fill(string sql, int value)
    {
        OdbcDataAdapter adapter = new OdbcDataAdapter(sql, "Driver=SQLite3;Database=App_Data/Property.db");
        // ODBC binds parameters by position to the "?" placeholder, so the name "@p" is ignored
        // and only the single value matters.
        adapter.SelectCommand.Parameters.AddWithValue("@p", value);
        DataSet ds = new DataSet();
        adapter.Fill(ds);
        return ds;
    }
}

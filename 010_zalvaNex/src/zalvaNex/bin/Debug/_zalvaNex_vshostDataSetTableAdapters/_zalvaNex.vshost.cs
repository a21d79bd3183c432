/*
 * Builds an OleDb data adapter for one table. ConfigureAdapter registers a fifteen-column table
 * mapping, then creates a delete, an insert and an update command, each tied to the Connection
 * property. Every text value comes from GetText and every number from GetNumber, both looked up by
 * integer keys in embedded tables: table, column and parameter names, command texts, command types
 * and parameter settings. AddParameter turns a name key, a settings key and a source-column key
 * into one OleDbParameter. So the three commands differ only in which keys they pass and in what
 * order.
 */
namespace zalvaNex.bin.Debug._zalvaNex_vshostDataSetTableAdapters {
    
    
    public partial class SchedulingTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Replaces the adapter field with a fresh adapter and fills it in a fixed order: first the
        /// mapping, then the delete, insert and update commands. No SelectCommand is assigned in
        /// this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void ConfigureAdapter() {
            
            // Any adapter held before this call is discarded along with its commands and mappings.
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = GetText(39139);
            tableMapping.DataSetTable = GetText(7882);
            // Each column is mapped with the same key on both sides, so its name is the same in
            // the source table and in the DataSet table.
            tableMapping.ColumnMappings.Add(GetText(7325), GetText(7325));
            tableMapping.ColumnMappings.Add(GetText(39150), GetText(39150));
            tableMapping.ColumnMappings.Add(GetText(39167), GetText(39167));
            tableMapping.ColumnMappings.Add(GetText(39180), GetText(39180));
            tableMapping.ColumnMappings.Add(GetText(39193), GetText(39193));
            tableMapping.ColumnMappings.Add(GetText(39208), GetText(39208));
            tableMapping.ColumnMappings.Add(GetText(39231), GetText(39231));
            tableMapping.ColumnMappings.Add(GetText(39242), GetText(39242));
            tableMapping.ColumnMappings.Add(GetText(39261), GetText(39261));
            tableMapping.ColumnMappings.Add(GetText(39276), GetText(39276));
            tableMapping.ColumnMappings.Add(GetText(39293), GetText(39293));
            tableMapping.ColumnMappings.Add(GetText(39306), GetText(39306));
            tableMapping.ColumnMappings.Add(GetText(39325), GetText(39325));
            tableMapping.ColumnMappings.Add(GetText(39354), GetText(39354));
            tableMapping.ColumnMappings.Add(GetText(39379), GetText(39379));
            // The mapping takes effect only once it is registered on the adapter, which then
            // resolves table and column names through it during Fill and Update.
            this._adapter.TableMappings.Add(tableMapping);
            
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            // The command takes whatever object Connection returns at the moment this line runs.
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = GetText(39402);
            // The command type is stored as a number in the embedded table and cast to the
            // CommandType enum, not written inline.
            this._adapter.DeleteCommand.CommandType = (global::System.Data.CommandType)GetNumber(13396);
            global::System.Data.OleDb.OleDbParameterCollection deleteParameters = this._adapter.DeleteCommand.Parameters;
            // OleDb binds parameters by position when the command text uses ? placeholders, so the
            // order of these calls must match the delete text. The column at key 7325 gets one
            // parameter. Each of the other fourteen columns gets two parameters that share a
            // source column but use different name and settings keys, giving twenty-nine in all.
            AddParameter(deleteParameters, 41114, 13400, 7325);
            AddParameter(deleteParameters, 41137, 13428, 39150);
            AddParameter(deleteParameters, 41168, 13456, 39150);
            AddParameter(deleteParameters, 41203, 13484, 39167);
            AddParameter(deleteParameters, 41230, 13512, 39167);
            AddParameter(deleteParameters, 41261, 13540, 39180);
            AddParameter(deleteParameters, 41288, 13568, 39180);
            AddParameter(deleteParameters, 41319, 13596, 39193);
            AddParameter(deleteParameters, 41348, 13624, 39193);
            AddParameter(deleteParameters, 41381, 13652, 39208);
            AddParameter(deleteParameters, 41418, 13680, 39208);
            AddParameter(deleteParameters, 41459, 13708, 39231);
            AddParameter(deleteParameters, 41484, 13736, 39231);
            AddParameter(deleteParameters, 41513, 13764, 39242);
            AddParameter(deleteParameters, 41546, 13792, 39242);
            AddParameter(deleteParameters, 41583, 13820, 39261);
            AddParameter(deleteParameters, 41612, 13848, 39261);
            AddParameter(deleteParameters, 41645, 13876, 39276);
            AddParameter(deleteParameters, 41676, 13904, 39276);
            AddParameter(deleteParameters, 41711, 13932, 39293);
            AddParameter(deleteParameters, 41738, 13960, 39293);
            AddParameter(deleteParameters, 41769, 13988, 39306);
            AddParameter(deleteParameters, 41802, 14016, 39306);
            AddParameter(deleteParameters, 41839, 14044, 39325);
            AddParameter(deleteParameters, 41882, 14072, 39325);
            AddParameter(deleteParameters, 41929, 14100, 39354);
            AddParameter(deleteParameters, 41968, 14128, 39354);
            AddParameter(deleteParameters, 42011, 14156, 39379);
            AddParameter(deleteParameters, 42048, 14184, 39379);
            
            // The insert command is set up the same way as the delete command, with its own text
            // and type keys.
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = GetText(42089);
            this._adapter.InsertCommand.CommandType = (global::System.Data.CommandType)GetNumber(14212);
            global::System.Data.OleDb.OleDbParameterCollection insertParameters = this._adapter.InsertCommand.Parameters;
            // Fourteen parameters, one for each mapped column except the one at key 7325, each
            // named by its own column key.
            AddParameter(insertParameters, 39150, 14216, 39150);
            AddParameter(insertParameters, 39167, 14244, 39167);
            AddParameter(insertParameters, 39180, 14272, 39180);
            AddParameter(insertParameters, 39193, 14300, 39193);
            AddParameter(insertParameters, 39208, 14328, 39208);
            AddParameter(insertParameters, 39231, 14356, 39231);
            AddParameter(insertParameters, 39242, 14384, 39242);
            AddParameter(insertParameters, 39261, 14412, 39261);
            AddParameter(insertParameters, 39276, 14440, 39276);
            AddParameter(insertParameters, 39293, 14468, 39293);
            AddParameter(insertParameters, 39306, 14496, 39306);
            AddParameter(insertParameters, 39325, 14524, 39325);
            AddParameter(insertParameters, 39354, 14552, 39354);
            AddParameter(insertParameters, 39379, 14580, 39379);
            
            // The update command reuses the pattern: connection, text key and type key, then a
            // positional parameter list.
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = GetText(42591);
            this._adapter.UpdateCommand.CommandType = (global::System.Data.CommandType)GetNumber(14608);
            global::System.Data.OleDb.OleDbParameterCollection updateParameters = this._adapter.UpdateCommand.Parameters;
            // The first fourteen parameters repeat the insert pattern: one per column except key
            // 7325, named by the column key. Their settings keys differ from the insert ones, so
            // the type, size or row version read for them may differ.
            AddParameter(updateParameters, 39150, 14612, 39150);
            AddParameter(updateParameters, 39167, 14640, 39167);
            AddParameter(updateParameters, 39180, 14668, 39180);
            AddParameter(updateParameters, 39193, 14696, 39193);
            AddParameter(updateParameters, 39208, 14724, 39208);
            AddParameter(updateParameters, 39231, 14752, 39231);
            AddParameter(updateParameters, 39242, 14780, 39242);
            AddParameter(updateParameters, 39261, 14808, 39261);
            AddParameter(updateParameters, 39276, 14836, 39276);
            AddParameter(updateParameters, 39293, 14864, 39293);
            AddParameter(updateParameters, 39306, 14892, 39306);
            AddParameter(updateParameters, 39325, 14920, 39325);
            AddParameter(updateParameters, 39354, 14948, 39354);
            AddParameter(updateParameters, 39379, 14976, 39379);
            // From here the update appends the same twenty-nine name and source-column keys as the
            // delete command, in the same order, giving forty-three parameters. Only the settings
            // keys differ, each 1604 higher than its delete counterpart. For example, 15004 here
            // matches 13400 there.
            AddParameter(updateParameters, 41114, 15004, 7325);
            AddParameter(updateParameters, 41137, 15032, 39150);
            AddParameter(updateParameters, 41168, 15060, 39150);
            AddParameter(updateParameters, 41203, 15088, 39167);
            AddParameter(updateParameters, 41230, 15116, 39167);
            AddParameter(updateParameters, 41261, 15144, 39180);
            AddParameter(updateParameters, 41288, 15172, 39180);
            AddParameter(updateParameters, 41319, 15200, 39193);
            AddParameter(updateParameters, 41348, 15228, 39193);
            AddParameter(updateParameters, 41381, 15256, 39208);
            AddParameter(updateParameters, 41418, 15284, 39208);
            AddParameter(updateParameters, 41459, 15312, 39231);
            AddParameter(updateParameters, 41484, 15340, 39231);
            AddParameter(updateParameters, 41513, 15368, 39242);
            AddParameter(updateParameters, 41546, 15396, 39242);
            AddParameter(updateParameters, 41583, 15424, 39261);
            AddParameter(updateParameters, 41612, 15452, 39261);
            AddParameter(updateParameters, 41645, 15480, 39276);
            AddParameter(updateParameters, 41676, 15508, 39276);
            AddParameter(updateParameters, 41711, 15536, 39293);
            AddParameter(updateParameters, 41738, 15564, 39293);
            AddParameter(updateParameters, 41769, 15592, 39306);
            AddParameter(updateParameters, 41802, 15620, 39306);
            AddParameter(updateParameters, 41839, 15648, 39325);
            AddParameter(updateParameters, 41882, 15676, 39325);
            AddParameter(updateParameters, 41929, 15704, 39354);
            AddParameter(updateParameters, 41968, 15732, 39354);
            AddParameter(updateParameters, 42011, 15760, 39379);
            AddParameter(updateParameters, 42048, 15788, 39379);
        }
        
        /// <summary>
        /// Each settings key starts a block of seven Int32 values read 4 keys apart. In order they
        /// are OleDbType, size, direction, precision, scale, source row version and a null-mapping
        /// flag, matching the order the OleDbParameter constructor takes them. For settingsKey
        /// 13400 it reads 13400, 13404, and so on up to 13424. That is why each call's settings key
        /// is 28 above the previous one. Precision and scale are cast to byte, and any nonzero flag
        /// becomes true.
        /// </summary>
        private static void AddParameter(global::System.Data.OleDb.OleDbParameterCollection parameters, int nameKey, int settingsKey, int sourceColumnKey) {
            parameters.Add(new global::System.Data.OleDb.OleDbParameter(
                GetText(nameKey),
                (global::System.Data.OleDb.OleDbType)GetNumber(settingsKey),
                GetNumber(settingsKey + 4),
                (global::System.Data.ParameterDirection)GetNumber(settingsKey + 8),
                (byte)GetNumber(settingsKey + 12),
                (byte)GetNumber(settingsKey + 16),
                GetText(sourceColumnKey),
                (global::System.Data.DataRowVersion)GetNumber(settingsKey + 20),
                GetNumber(settingsKey + 24) != 0,
                global::ConstantTable.ObjectHolder.Value));
        }
        
        /// <summary>
        /// Every name and command text in this class goes through this lookup, so changing a key
        /// changes which string is used.
        /// </summary>
        private static string GetText(int key) {
            return global::ConstantTable.EmbeddedStringTable.GetString(key);
        }
        
        /// <summary>
        /// Returns the Int32 stored at the given key. Callers cast it to the enum or byte they need
        /// without checking its range.
        /// </summary>
        private static int GetNumber(int key) {
            return global::ConstantTable.EmbeddedData.ReadInt32(key);
        }
    }
}

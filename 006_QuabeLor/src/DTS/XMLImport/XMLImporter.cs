/*
 * Imports an XML export into a database table, where each child of /dataroot is one record and
 * each of its child elements one column. Import loads the document and picks the record with the
 * most child elements as the template, taking its element name as the table name. It then creates
 * the table when missing and inserts every record with its own INSERT statement. That order
 * matters, since root and _TableName are set there and read by TableExists, CreateTable and
 * Insert. OnProgress receives percentages while scanning and while importing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using QuabeLor.DataAccess;
using System.Windows.Forms;


namespace QuabeLor.DTS.XMLImport
{
    public class XMLImporter
    {
        string _Path;
        string _IDFieldName;
        string _TableName;
        DatabaseHelper db;
        XmlNode root;
        public event Progress OnProgress;

        public delegate void Progress(double i);

        public XMLImporter(string Path, string IDFieldName)
        {
            _Path = Path;
            _IDFieldName = IDFieldName;
             db =new DatabaseHelper("Server=dbserver.example;Database=SIGEv3;Uid=admin;Pwd=<password>");
        }

        public void Import()
        {
            XmlDocument x = new XmlDocument();
            // No external resource such as a DTD is resolved while loading.
            x.XmlResolver = null;
            x.Load(_Path);
            root = GetTemplateNode(x);
            _TableName = root.Name;
            if (!TableExists(x))
                CreateTable();

            DoImport(x);
        }

        private XmlNode GetTemplateNode(XmlDocument XDoc)
        {
            XmlNodeList nodes = XDoc.SelectNodes("/dataroot")[0].ChildNodes;
            XmlNode node=null;

            for (int i = 0; i < nodes.Count; i++)
            {
                // The strict comparison keeps the earliest record on ties: with 3, 5 and 5 child
                // elements, the second is chosen.
                if (node == null || node.ChildNodes.Count < nodes[i].ChildNodes.Count)
                    node = nodes[i];
                // Reported after each record, so with 4 records the values are 0, 25, 50 and 75;
                // 100 is never sent.
                if (OnProgress != null) OnProgress(i*100.0 / nodes.Count);
            }

            return node;
        }

        private void DoImport(XmlDocument XDoc)
        {
            XmlNodeList nodes = XDoc.SelectNodes("/dataroot")[0].ChildNodes;

            for (int i = 0; i < nodes.Count; i++)
            {
                Insert(nodes[i]);
                if (OnProgress != null) OnProgress(i * 100.0 / nodes.Count);
                // Lets the Windows Forms message loop run between inserts so the UI keeps
                // repainting.
                Application.DoEvents();
            }
        }

        private void Insert(System.Xml.XmlNode xmlNode)
        {
            string Fields = "";
            string Values = "";
            string SQL;

            for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
			{
                Fields += QuoteName(xmlNode.ChildNodes[i].Name)+",";

                // Quotes are doubled in every value. Commas are removed from the bigint ID only,
                // so an ID of "1,234" is stored as 1234; text columns keep theirs.
                if(xmlNode.ChildNodes[i].Name != _IDFieldName)
                Values += "'"+xmlNode.ChildNodes[i].InnerText.Replace("'","''")+"',";
                else
                Values += "'"+xmlNode.ChildNodes[i].InnerText.Replace("'","''").Replace(",","")+"',";
            }

            Fields = TiraVirgulaFim(Fields);
            Values = TiraVirgulaFim(Values);

            SQL = string.Format("INSERT INTO {0} ({1}) VALUES ({2})",QuoteName(_TableName),Fields,Values);
            // A failed insert shows the SQL in a message box, and the import moves on to the next
            // record.
            try
            {
                db.ExecuteNonQuery(SQL);
            }
            catch 
            {
                System.Windows.Forms.MessageBox.Show(SQL);
            }
        }

        /// <summary>
        /// Drops the last character; on an empty string, as from a record with no child elements,
        /// Remove(-1) throws.
        /// </summary>
        private string TiraVirgulaFim(string Fields)
        {
            return Fields.Remove(Fields.Length - 1);
        }

        /// <summary>
        /// Brackets a name and doubles any closing bracket, so a]b becomes [a]]b].
        /// </summary>
        private static string QuoteName(string Name)
        {
            return "[" + Name.Replace("]", "]]") + "]";
        }

        private bool TableExists(XmlDocument XDoc)
        {
            string SQL = string.Format(@"if EXISTS (SELECT 1 
                                FROM sysobjects 
                                WHERE xtype='u' AND name='{0}') SELECT 1 ELSE Select 0 ", _TableName.Replace("'", "''"));
            // The query yields 1 or 0 as an int, which the cast relies on.
            return (int)db.ExecuteScalar(SQL) == 1;
        }

        private void CreateTable()
        {
            string SQL = string.Format("CREATE TABLE {0}(",QuoteName(_TableName));
            for (int i = 0; i < root.ChildNodes.Count; i++)
			{
                if (IsKey(root.ChildNodes[i]))
                {
                    SQL += AddKeyField(root.ChildNodes[i]);
                }
                else
                SQL += AddField(root.ChildNodes[i]);
			}

            // The ID element must be among the template's children, or the constraint names a
            // column the statement never defines.
            SQL += string.Format( " CONSTRAINT {0} PRIMARY KEY CLUSTERED ({1} ASC)) ON [PRIMARY]",QuoteName("PK_" + _IDFieldName),QuoteName(_IDFieldName));
            db.ExecuteNonQuery(SQL);
        }

        private bool IsKey(XmlNode xmlNode)
        {
            return xmlNode.Name == _IDFieldName;
        }

        private string AddKeyField(XmlNode xmlNode)
        {
            return QuoteName(xmlNode.Name) + " bigint NOT NULL,";
        }

        private string AddField(XmlNode xmlNode)
        {
            return QuoteName(xmlNode.Name) +" nvarchar(500) NULL,";
        }
    }
}

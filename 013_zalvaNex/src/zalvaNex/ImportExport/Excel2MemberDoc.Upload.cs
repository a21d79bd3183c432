/*
 * Loads church-member records from an XML-serialized DataSet into Ministry.Member, and can wipe
 * one client's member data. The upload method parses the XML and walks the rows of the table named
 * "Table". For each row it fills a fresh Excel2MemberDoc and runs one parameterized INSERT, with
 * ClientDBDoc.ClientName as Corp. The clear method deletes that client's members, then deletes
 * Family and AddressHistory rows whose MemberOID matches no remaining member. Both methods copy
 * ClientName before OpenDB and call CloseDB in finally, sharing the Command member between those
 * calls.
 */
namespace zalvaNex.ImportExport
{
    using zalvaNex.Common.Biz;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;

    public partial class Excel2MemberDoc : Base
    {
        /// <summary>
        /// Inserts one Ministry.Member row per row of the "Table" table in the given XML and
        /// returns 0 when every insert succeeds; any failure leaves the method as an exception
        /// instead.
        /// </summary>
        public int ExecuteConvertExcelUploadMember(string xml)
        {
            ClientName = ClientDBDoc.ClientName;
            OpenDB();
            try
            {
                var str = new StringReader(xml);
                var set = new DataSet();
                // ReadXml infers the tables from the XML, so the rows must sit in elements named
                // "Table"; if there are none, Tables["Table"] yields null and the loop throws a
                // NullReferenceException.
                set.ReadXml(str);
                var doc = new Excel2MemberDoc();
                foreach (DataRow row in set.Tables["Table"].Rows)
                {
                    // A new document per row means no field value from the previous row can leak
                    // into this insert.
                    doc = new Excel2MemberDoc();
                    doc.Row2Doc(row);
                    // The command is re-initialized for every row and its parameters cleared
                    // below, so each INSERT carries exactly this row's values.
                    InitSqlCommand();

                    // The insert lists 56 columns, and the parameters are added below in the same
                    // order because OleDb binds them by position rather than by name; adding,
                    // removing or reordering a column means changing both lists together.
                    Command.CommandText = "INSERT INTO Ministry.Member("
                        + "Corp, 번호, 이름, 동명이인구분, 세대주, 배우자, 호칭, 성별, 가족관계, 생년월일, 음양, 휴대폰, 결혼, 결혼기념일, 담당교역자, 교인번호, 등록일, 등록구분, 성도구분, 직분, 임직일, 신급, 집례일, 집례자, 직업, 학력, 자동차, 이메일, 개인메모, 인도자, 제적여부, 사유, 제적일, 첫가족정렬, 이전교회, 직장명, 직장주소, 직장전화, 직장직위, 직장우편번호, 사진파일명, 신앙시작시기, 기본교육, 임시1, 임시2, 임시3, 임시4, 임시5, 자택전화, 국가, 우편번호, 시, 구, 동, 번지, 가족메모"
                        + ") VALUES ("
                        + "@Corp, @번호, @이름, @동명이인구분, @세대주, @배우자, @호칭, @성별, @가족관계, @생년월일, @음양, @휴대폰, @결혼, @결혼기념일, @담당교역자, @교인번호, @등록일, @등록구분, @성도구분, @직분, @임직일, @신급, @집례일, @집례자, @직업, @학력, @자동차, @이메일, @개인메모, @인도자, @제적여부, @사유, @제적일, @첫가족정렬, @이전교회, @직장명, @직장주소, @직장전화, @직장직위, @직장우편번호, @사진파일명, @신앙시작시기, @기본교육, @임시1, @임시2, @임시3, @임시4, @임시5, @자택전화, @국가, @우편번호, @시, @구, @동, @번지, @가족메모"
                        + ")";

                    Command.Parameters.Clear();

                    // Corp always comes from the current client, never from the uploaded row, so
                    // every imported member is stamped with the caller's client.
                    Command.Parameters.AddWithValue("@Corp", ClientDBDoc.ClientName);

                    OleDbParameter _번호 = Command.Parameters.AddWithValue("@번호", doc.번호);
                    OleDbParameter _이름 = Command.Parameters.AddWithValue("@이름", doc.이름);
                    OleDbParameter _동명이인구분 = Command.Parameters.AddWithValue("@동명이인구분", doc.동명이인구분);

                    OleDbParameter _세대주 = Command.Parameters.AddWithValue("@세대주", doc.세대주);

                    OleDbParameter _배우자 = Command.Parameters.AddWithValue("@배우자", doc.배우자);
                    OleDbParameter _호칭 = Command.Parameters.AddWithValue("@호칭", doc.호칭);

                    OleDbParameter _성별 = Command.Parameters.AddWithValue("@성별", doc.성별);

                    OleDbParameter _가족관계 = Command.Parameters.AddWithValue("@가족관계", doc.가족관계);

                    // Most date columns are passed as the string produced by
                    // ToSmallDateTimeString, while 등록일 and 제적일 below are passed as the converted
                    // value itself or as NULL.
                    OleDbParameter _생년월일 = Command.Parameters.AddWithValue("@생년월일", Utils.ToSmallDateTimeString(doc.생년월일));
                    OleDbParameter _음양 = Command.Parameters.AddWithValue("@음양", doc.음양);
                    OleDbParameter _휴대폰 = Command.Parameters.AddWithValue("@휴대폰", doc.휴대폰);
                    OleDbParameter _결혼 = Command.Parameters.AddWithValue("@결혼", doc.결혼);

                    OleDbParameter _결혼기념일 = Command.Parameters.AddWithValue("@결혼기념일", Utils.ToSmallDateTimeString(doc.결혼기념일));

                    OleDbParameter _담당교역자 = Command.Parameters.AddWithValue("@담당교역자", doc.담당교역자);
                    OleDbParameter _교인번호 = Command.Parameters.AddWithValue("@교인번호", doc.교인번호);

                    // When the registration date cannot be converted and ToSmallDateTime returns
                    // null, DBNull.Value is sent so the column is stored as SQL NULL.
                    if (Utils.ToSmallDateTime(doc.등록일) == null)
                    {
                        OleDbParameter _등록일 = Command.Parameters.AddWithValue("@등록일", DBNull.Value);
                    }
                    else
                    {
                        OleDbParameter _등록일 = Command.Parameters.AddWithValue("@등록일", Utils.ToSmallDateTime(doc.등록일));
                    }

                    OleDbParameter _등록구분 = Command.Parameters.AddWithValue("@등록구분", doc.등록구분);
                    OleDbParameter _성도구분 = Command.Parameters.AddWithValue("@성도구분", doc.성도구분);
                    OleDbParameter _직분 = Command.Parameters.AddWithValue("@직분", doc.직분);

                    OleDbParameter _임직일 = Command.Parameters.AddWithValue("@임직일", Utils.ToSmallDateTimeString(doc.임직일));

                    OleDbParameter _신급 = Command.Parameters.AddWithValue("@신급", doc.신급);

                    OleDbParameter _집례일 = Command.Parameters.AddWithValue("@집례일", Utils.ToSmallDateTimeString(doc.집례일));

                    OleDbParameter _집례자 = Command.Parameters.AddWithValue("@집례자", doc.집례자);
                    OleDbParameter _직업 = Command.Parameters.AddWithValue("@직업", doc.직업);
                    OleDbParameter _학력 = Command.Parameters.AddWithValue("@학력", doc.학력);
                    OleDbParameter _자동차 = Command.Parameters.AddWithValue("@자동차", doc.자동차);
                    OleDbParameter _이메일 = Command.Parameters.AddWithValue("@이메일", doc.이메일);
                    OleDbParameter _개인메모 = Command.Parameters.AddWithValue("@개인메모", doc.개인메모);
                    OleDbParameter _인도자 = Command.Parameters.AddWithValue("@인도자", doc.인도자);
                    OleDbParameter _제적여부 = Command.Parameters.AddWithValue("@제적여부", doc.제적여부);
                    // The 사유 column is filled from the document's 제적사유 field; the names differ
                    // here.
                    OleDbParameter _사유 = Command.Parameters.AddWithValue("@사유", doc.제적사유);
                    // The removal date follows the same rule as 등록일: an unconvertible value
                    // becomes SQL NULL.
                    if (Utils.ToSmallDateTime(doc.제적일) == null)
                    {
                        OleDbParameter _제적일 = Command.Parameters.AddWithValue("@제적일", DBNull.Value);
                    }
                    else
                    {
                        OleDbParameter _제적일 = Command.Parameters.AddWithValue("@제적일", Utils.ToSmallDateTime(doc.제적일));
                    }

                    // The 첫가족정렬 column takes the document's 가족정렬 field.
                    OleDbParameter _첫가족정렬 = Command.Parameters.AddWithValue("@첫가족정렬", doc.가족정렬);
                    OleDbParameter _이전교회 = Command.Parameters.AddWithValue("@이전교회", doc.이전교회);
                    OleDbParameter _직장명 = Command.Parameters.AddWithValue("@직장명", doc.직장명);
                    OleDbParameter _직장주소 = Command.Parameters.AddWithValue("@직장주소", doc.직장주소);
                    OleDbParameter _직장전화 = Command.Parameters.AddWithValue("@직장전화", doc.직장전화);
                    OleDbParameter _직장직위 = Command.Parameters.AddWithValue("@직장직위", doc.직장직위);
                    OleDbParameter _직장우편번호 = Command.Parameters.AddWithValue("@직장우편번호", doc.직장우편번호);
                    OleDbParameter _사진파일명 = Command.Parameters.AddWithValue("@사진파일명", doc.사진파일명);

                    OleDbParameter _신앙시작시기 = Command.Parameters.AddWithValue("@신앙시작시기", doc.신앙시작시기);
                    OleDbParameter _기본교육 = Command.Parameters.AddWithValue("@기본교육", doc.기본교육);

                    OleDbParameter _임시1 = Command.Parameters.AddWithValue("@임시1", doc.임시1);
                    OleDbParameter _임시2 = Command.Parameters.AddWithValue("@임시2", doc.임시2);
                    OleDbParameter _임시3 = Command.Parameters.AddWithValue("@임시3", doc.임시3);
                    OleDbParameter _임시4 = Command.Parameters.AddWithValue("@임시4", doc.임시4);
                    OleDbParameter _임시5 = Command.Parameters.AddWithValue("@임시5", doc.임시5);
                    OleDbParameter _자택전화 = Command.Parameters.AddWithValue("@자택전화", doc.자택전화);
                    OleDbParameter _국가 = Command.Parameters.AddWithValue("@국가", doc.국가);
                    OleDbParameter _우편번호 = Command.Parameters.AddWithValue("@우편번호", doc.우편번호);
                    OleDbParameter _시 = Command.Parameters.AddWithValue("@시", doc.시);

                    OleDbParameter _구 = Command.Parameters.AddWithValue("@구", doc.구);

                    OleDbParameter _동 = Command.Parameters.AddWithValue("@동", doc.동);
                    OleDbParameter _번지 = Command.Parameters.AddWithValue("@번지", doc.번지);

                    OleDbParameter _가족메모 = Command.Parameters.AddWithValue("@가족메모", doc.가족메모);

                    // Each row is executed as soon as its parameters are set, so if a later row
                    // fails, the rows before it have already been sent.
                    Command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller, and the finally block still closes the
                // connection.
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return 0;
        }

        /// <summary>
        /// Deletes every member of the current client, then removes Family and AddressHistory rows
        /// that refer to no remaining member.
        /// </summary>
        public void ClearData()
        {
            ClientName = ClientDBDoc.ClientName;
            OpenDB();
            try
            {
                InitSqlCommand();
                Command.CommandText = "DELETE FROM Ministry.Member WHERE Corp=@Corp";

                // The affected-row counts in r are not checked.
                int r = ExecuteNonQuery();

                // This runs after the member delete, so the family rows of the members just
                // removed are caught as orphans; run earlier, they would survive.
                Command.CommandText = " DELETE FROM Ministry.Family WHERE MemberOID NOT IN (SELECT OID FROM Ministry.Member) ";
                r = ExecuteNonQuery();

                // Address history is cleaned the same way. Rows whose MemberOID matches no Member
                // OID are removed whatever client they came from.
                Command.CommandText = " DELETE FROM Ministry.AddressHistory WHERE MemberOID NOT IN (SELECT OID FROM Ministry.Member) ";
                r = ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The connection is closed whether the deletes succeed or throw.
                CloseDB();
            }
        }
    }
}

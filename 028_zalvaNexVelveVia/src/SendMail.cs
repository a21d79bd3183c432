 /*
  * Builds an HTML report about a member and one visit, and sends mail through SmtpClient.
  * CreateMail loads the member, the family info, education rows, group rows, family members and
  * the visit, then appends table markup section by section, HTML-encoding text fields with Encode.
  * MailReplyMoyang and MailMoyang differ only in which Config.ReplySet flags choose image
  * inclusion and HTML mode, and both pass the built body to one synchronous SmtpClient.Send.
  * MailSender sends caller-supplied HTML with one attachment to a parsed recipient list. All three
  * senders catch every exception and return it as a string instead of throwing.
  */
 using System;
using System.Text;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Data;
using zalvaNex.VelveVia;
namespace zalvaNex.VelveVia
{
    public class SendMail : Base
    {
        public SendMail() { }

        /// <summary>
        /// The markup built below uses single-quoted attributes, so single quotes are forced to the
        /// &amp;#39; entity after HtmlEncode runs. A null input returns null, and string
        /// concatenation then treats it as empty.
        /// </summary>
        private static string Encode(string value)
        {
            if (value == null)
                return null;
            return WebUtility.HtmlEncode(value).Replace("'", "&#39;");
        }

        /// <summary>
        /// Returns the full HTML body: a visit header table, an optional image, a member table
        /// followed by one row per family member, then an education table and a group table. Each
        /// section appends to tmpBodyMail, so the sections come out in the order they are built.
        /// </summary>
        private string CreateMail(int memberid, int inquiryid, bool includeImage)
        {
            MemberDoc pMem = new MemberDoc();
            MemberDoc tgtmember = new MemberDoc();
            FamilyInfoDoc pFam = new FamilyInfoDoc();
            Member2EduDoc pEdu = new Member2EduDoc();
            Member2GroupDoc pFun = new Member2GroupDoc();
            VisitDoc pIns = new VisitDoc();



            // The later lookups are keyed on pMem.FamilyInfoID and pMem.MemberID, so this member
            // lookup has to run before them.
            pMem.MemberID = memberid;
            DataRow dr = pMem.FindByID(true);

            pFam.FamilyInfoID = pMem.FamilyInfoID;
            DataRow drf = pFam.FindByID();

            pEdu.MemberID = pMem.MemberID;
            DataSet dse = pEdu.FindByMemberID();

            pFun.MemberID = pMem.MemberID;
            DataSet dsf = pFun.FindByMemberID();

            
            // Uses the pMem instance already loaded above, so the rows it returns feed the
            // family-member loop further down.
            DataSet ds = pMem.FindByFamilyInfoID();



            // inquiryid is used as the VisitID. The visit's MemberID, Comment, Secret and Reply
            // fill the header and the optional image.
            pIns.VisitID = inquiryid;
            DataRow dri = pIns.FindByID();

            // Comment and Secret are encoded first and then passed through Utils.ReplaceBR.
            // Numeric IDs are concatenated without encoding.
            string tmpBodyMail =
                @"<table border='1'><tr><td colspan = '10'style='text-align:center;'><h3></h3>담당자 및 부서장 : " + Encode(pMem.MemberName) + @"</td><td>" + Encode(pMem.MemberNameReal) + @"</td></tr>
			<tr><td colspan = '10' style='text-align:center;'><strong><h1>방문 상담 신청서</h1></strong></td></tr>
			<tr><td colspan = '10' style='text-align:center;'></td></tr>
			<tr><td colspan = '10'></td></tr>
			<tr><td colspan = '3' ></td><td> 성명(한자) : </td><td colspan = '3'></td><td> 성명 : </td><td  style='text-align:right'></td></tr>
			<tr><td colspan = '3' ></td><td> EN : </td><td colspan = '3'></td><td> 고유번호 : </td><td  style='text-align:right'>" + pIns.MemberID + @"</td></tr>
			<tr><td colspan = '3' ></td><td>가족번호 : </td><td colspan = '3'></td><td> 가족코드 : </td><td  style='text-align:right'>" + pMem.FamilyInfoID + @"</td></tr>
			<tr><td colspan = '3' ></td><td>상담  : </td><td colspan = '3'></td><td> 상담번호 : </td><td  style='text-align:right'>" + pIns.VisitID + @"</td></tr>
			<tr><td colspan = '10' >　</td></tr><tr><td colspan = '6'>　</td><td> 답변내용 : </td><td colspan = '3'></td></tr>
			<tr><td colspan = '10' style='text-align:center;'></td></tr>
			<tr><td colspan = '10' style='text-align:center;'></td></tr>
			<tr><td colspan = '10' style='text-align:left;'>" + Utils.ReplaceBR(Encode(pIns.Comment)) +
            @"</td></tr>
			<tr><td colspan = '10'>　</td></tr><tr><td colspan = '5'>　</td><td>비밀글 : </td><td colspan = '4'></td></tr>
			<tr><td colspan = '10' style='text-align:left;'>" + Utils.ReplaceBR(Encode(pIns.Secret)) + @"</td></tr>
			<tr><td colspan = '10'>　</td></tr><tr><td colspan = '3'></td><td>답변: </td><td colspan = '3'></td><td>담당자: </td><td colspan = '3'></td></tr>";

            // The visit's Reply value, encoded, becomes the img src. It is placed after the header
            // rows, before the closing tag that starts the member table.
            if (includeImage)
                tmpBodyMail = String.Concat(tmpBodyMail, "<img src='", Utils.ReplaceBR(Encode(pIns.Reply)), "'></img>");

            // The first element closes the header table and opens the member table. The rest
            // alternate fixed cell markup with encoded member and family fields, so adding a field
            // means adding both a separator and a value to keep the cells aligned.
            string[] ActionTargetBody =
                {
                    @" </table> <table border='1'><tr><td colspan='10' style='text-align:center;'> 교사 명단 </td></tr>",
                    @"</td><td>",
                    Encode(pMem.MemberName),
                    @"</td><td>",
                    Encode(pMem.MemberNameReal),
                    @"</td><td>성명:</td><td colspan='2'>",
                    Encode(pMem.SpouseMemberName),
                    @"</td><td>",
                    Encode(pMem.PhotoUrl),
                    @"</td><td colspan='2'>",
                    Encode(pMem.Gender),
                    @"</td><td colspan='3'>",
                    Encode(pMem.BirthDate),
                    @"</td><td>",
                    Encode(pMem.BirthLunar),
                    @"</td><td>",
                    Encode(pMem.FamilyRelation),
                    @"</td><td>",
                    Encode(pMem.MobilePhone),
                    @"</td><td>",
                    Encode(pMem.Marriage),
                    @"</td><td>",
                    Encode(pMem.Manager),
                    @"</td><td>",
                    Encode(pMem.MemberNo),
                    @"</td><td>",
                    Encode(pMem.EntryDate),
                    @"</td><td>",
                    Encode(pMem.EntryKind),
                    @"</td><td>",
                    Encode(pMem.MemberKind),
                    @"</td><td>",
                    Encode(pMem.Duty),
                    @"</td><td>",
                    Encode(pMem.Shin),
                    @"</td><td>",
                    Encode(pFam.AddrZip),
                    @"</td><td>",
                    Encode(pFam.Address),
                    "</td></tr>"
                };
            tmpBodyMail += String.Concat(ActionTargetBody);

            // One instance is reused for every row. Row2Doc reloads its fields on each pass, so
            // each appended row shows only the current row's values.
            MemberDoc pFamMem = new MemberDoc();

            foreach (DataRow pRow in ds.Tables[0].Rows)
            {
                pFamMem.Row2Doc(pRow);
                // The current body is the first element, so String.Concat appends this member's
                // cells to it. For three family rows, the body grows three times in row order.
                string[] ActionMemberBody =
                {
                  tmpBodyMail,
                  "</tr><td>",
                  @"</td><td>",
                  Encode(pFamMem.MemberName),
                  @"</td><td>",
                  Encode(pFamMem.MemberNameReal),
                  @"</tr></td><td>성명2:</td><td colspan='3'>",
                  Encode(pFamMem.FamilyRelation),
                  @"</td><td colspan='2'>",
                  Encode(pFamMem.Gender),
                  @"</td><td colspan='2'>",
                  Encode(pFamMem.BirthDate),
                  @"</td><td>",
                  Encode(pFamMem.MobilePhone),
                  "</td></tr>"
                };
                tmpBodyMail = String.Concat(ActionMemberBody);
            }
            // Closes the member table after the family rows.
            tmpBodyMail += @"</table>";

            EduDoc gEDU;

            tmpBodyMail += "<table border='1'><tr> <td colspan='10' style='text-align:center;'>  학적 내역 </td> </tr>";

            // A new EduDoc is made for each row, and its Startdt, Enddt and Path become one
            // appended row.
            for (int i = 0; i < dse.Tables[0].Rows.Count; i++)
            {
                gEDU = new EduDoc();
                gEDU.Row2Doc(dse.Tables[0].Rows[i]);

                string[] ActionEducationBody =
                {
                  tmpBodyMail,
                  "</tr><td>",
                  @"</td><td>",
                  Encode(gEDU.Startdt),
                  @"</td><td>",
                  Encode(gEDU.Enddt),
                  @"</td><td>",
                  Encode(gEDU.Path),
                  "</td></tr>"
                };
                tmpBodyMail = String.Concat(ActionEducationBody);
            }

            tmpBodyMail += @"</table><table border='1'> <tr> <td colspan='10' style='text-align:center;'> 부서 내역 </td>  </tr>";

            GroupDoc pGrp;

            // Each group row adds its creation date and encoded Path.
            for (int j = 0; j < dsf.Tables[0].Rows.Count; j++)
            {
                pGrp = new GroupDoc();
                pGrp.Row2Doc(dsf.Tables[0].Rows[j]);

                // Createdt is formatted with ToShortDateString, which follows the current culture,
                // and is not passed through Encode.
                string[] ActionGroupBody =
                {
                  tmpBodyMail,
                  "</tr><td>",
                  @"</td><td>",
                  pGrp.Createdt.ToShortDateString(),
                  @"</td><td>",
                  Encode(pGrp.Path),
                  @"</td></tr>"
                };
                tmpBodyMail = String.Concat(ActionGroupBody);
            }
            tmpBodyMail += @"</table>";

            return tmpBodyMail;
        }

        /// <summary>
        /// Sends the body that CreateMail builds for memberid and visitid to a single recipient,
        /// with image inclusion and HTML mode taken from the 등록 settings in Config.ReplySet.
        /// Returns a fixed marker string on success, or the full ex.ToString() text, including the
        /// stack trace, on any failure.
        /// </summary>
        public string MailReplyMoyang(string pFromEmail, string pFromName, string pToEmail,
            string pTitle, string clientName, int visitid, int memberid)
        {
            try
            {
                MailAddress from = new MailAddress(pFromEmail, pFromName);
                MailAddressCollection to = new MailAddressCollection();
                MailMessage msg = new MailMessage();

                msg.From = from;
                msg.To.Add(pToEmail);
                msg.Subject = pTitle;
                msg.Body = CreateMail(memberid, visitid, Config.ReplySet.등록이메일이미지포함); ;
              // With this flag off, the HTML markup is sent as plain text.
              msg.IsBodyHtml = Config.ReplySet.등록이메일Html.EqualsTrue();
                // UTF-8 for body and subject keeps the Korean text in the markup and the titles
                // intact.
                msg.BodyEncoding = Encoding.UTF8;
                msg.SubjectEncoding = Encoding.UTF8;

                // The SMTP host comes from Config.GetSmtp(). Send blocks until the server accepts
                // the message or throws, and the catch below absorbs the error.
                SmtpClient smtpSend = new SmtpClient(Config.GetSmtp()); 
                smtpSend.Send(msg);

                return "성공"; 
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }

        /// <summary>
        /// Same flow as MailReplyMoyang, except that image inclusion and HTML mode come from the 접수
        /// settings in Config.ReplySet.
        /// </summary>
        public string MailMoyang(string pFromEmail, string pFromName, string pToEmail,
            string pTitle, string clientName, int visitid, int memberid)
        {
            try
            {
                MailAddress from = new MailAddress(pFromEmail, pFromName);
                MailAddressCollection to = new MailAddressCollection();
                MailMessage msg = new MailMessage();
                msg.From = from;
                msg.To.Add(pToEmail);
                msg.Subject = pTitle;
                msg.Body = CreateMail(memberid, visitid, Config.ReplySet.접수이메일이미지포함); ;
               msg.IsBodyHtml = Config.ReplySet.접수이메일Html.EqualsTrue();
                msg.BodyEncoding = Encoding.UTF8;
                msg.SubjectEncoding = Encoding.UTF8;

                SmtpClient smtpSend = new SmtpClient(Config.GetSmtp());
                smtpSend.Send(msg);

                return "성공"; 
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }

        /// <summary>
        /// Parses pToEmailNameList, sends pContents as HTML with one attachment through a fixed
        /// SMTP host, and returns ex.Message rather than the full exception text on failure.
        /// </summary>
        public static string MailSender(string pFromEmail, string pFromName, string pToEmailNameList,
            string pTitle, string pContents, string pAttachPath, string pAttachName)
        {
            try
            {
                MailAddress from = new MailAddress(pFromEmail, pFromName);
                MailAddressCollection rcpt = new MailAddressCollection();
                // Character 59 is ';', which separates entries. Character 32 is a space, which
                // splits each entry into name and address.
                char[] splitColon = { (char)59 };
                char[] splitSpace = { (char)32 };

                // Each entry must read "name address". An entry with no space, including the
                // single empty entry produced by an empty list, leaves tmpAddr with one element,
                // so tmpAddr[1] throws. The exception is caught, and nothing is sent.
                string[] aList = pToEmailNameList.Split(splitColon, StringSplitOptions.None);
                for (int i = 0; i < aList.Length; i++)
                {
                    string[] tmpAddr = aList[i].Split(splitSpace, StringSplitOptions.None);
                    // The second token is the address and the first is the display name. Any extra
                    // spaces create more tokens that are ignored, so a display name containing a
                    // space loses everything after its first word.
                    rcpt.Add(new MailAddress(tmpAddr[1], tmpAddr[0]));
                }


                MailMessage msg = new MailMessage();
                msg.From = from;
                foreach (MailAddress ary in rcpt)
                {
                    msg.To.Add(ary);
                }
                msg.Subject = pTitle;
                msg.Body = pContents;
                msg.IsBodyHtml = true;
                // The path and file name are joined directly, so pAttachPath needs its own
                // trailing separator. Name sets the file name the recipient sees.
                Attachment MA = new Attachment(pAttachPath + pAttachName);
                MA.Name = pAttachName;
                msg.Attachments.Add(MA);

                SmtpClient smtpSend = new SmtpClient("mailgate.example");
                smtpSend.Send(msg);
                return "성공"; 
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// DataSet 으로 주는 경우 보냄
        /// </summary>
        /// <param name="pDS">엑셀 파일로부터 구한 DataSet</param>
        public static string MailReceiver(DataSet pDS)
        {
            string msg = string.Empty;
            if (pDS != null && pDS.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in pDS.Tables[0].Rows)
                {
                    // Each row replaces msg rather than appending to it, so the returned text
                    // comes from the last row alone. An empty table returns the empty string.
                    msg = String.Concat(dr["이름"].ToString().Trim(), "이메일", dr["메일"].ToString().Trim(), "님 연하장입니다.");
                }
            }
            return msg;
        }
    }
}

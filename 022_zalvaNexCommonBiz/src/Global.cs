namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// Program-wide constants the main window reads (RibbonForm1): defaults, the start menu names
    /// the login hands back, the payment status asked for, and the captions of its messages.
    /// </summary>
    public static class Global
    {
        /// <summary>Folder beside the exe that holds the label document read by ReadUserLabel.</summary>
        public static string cmddtl = "conf";

        public static class Databus
        {
            /// <summary>File name of the label document in the cmddtl folder.</summary>
            public static string CpuLoad = "UserLabel.txt";
            /// <summary>The user ID that sees the supervisor item: ClientUserDoc's super user.</summary>
            public static string supervisorID = ClientUserDoc.SuperUser;
        }

        public static class Default
        {
            /// <summary>The user ID before sign-in, the same default ClientUserDoc starts with.</summary>
            public static string ID = ClientDBDoc.Bless;
            /// <summary>Days before expiry from which the payment reminder shows.</summary>
            public static int IntervalDay = 30;
            public static string StartMemberNew = "MemberNew";
            public static string StartMemberAll = "MemberAll";
            public static string StartBirthdayAll = "BirthdayAll";
            public static string StartWeddingAll = "WeddingAll";
            public static string StartUnpaidInsert = "UnpaidInsert";
            public static string StartPaymentInsert = "PaymentInsert";
        }

        public static class Enum
        {
            public static class ClientPaymentStatus
            {
                public static string Last = "Last";
            }
        }

        public static class Resources
        {
            public static string StrMemberOut = "사용 기간 안내: ";
            public static string StrRequestBill = "결제 후 사용하십시오.";
            public static string StrRequestTime = " 에 만료됩니다. 결제하시겠습니까?";
            public static string StrBillInformation = "결제 정보가 없습니다. 결제하시겠습니까?";
            public static string StrYourLocation = " - ";
            public static string StrIs = " 님 - ";
            public static string jinse = " 교적관리";
            public static string StrHousePlus = " PLUS";
        }
    }
}

namespace Dordebex.ServiceData {
    
    // The service's DataSets are the application's own typed DataSets, so the tables pass between
    // client and service (and through BinaryFormatter) as one type.
    public class dbTITANIUM : Dordebex.dbTITANIUM { }
    
    public class dbTickets : Dordebex.dbTickets { }
    
    public class dbPacks : Dordebex.dbPacks { }
    
    public class dbFaqs : Dordebex.dbFaqs { }
    
    public class dbCyvetro : Dordebex.dbCyvetro { }
}

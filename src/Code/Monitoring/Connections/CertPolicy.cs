using System.Net;
using System.Collections;
using System.Security.Cryptography.X509Certificates;

namespace vSphereNodeManager {
    /// <summary>
    /// Collects the certificate problems reported for each request and writes them to the log.
    /// Every call returns true, so no certificate problem stops a request by itself.
    /// </summary>
    public class CertPolicy : ICertificatePolicy {

        private enum CertificateProblem : uint {
            CertEXPIRED = 0x800B0101,            //A required certificate is not within its validity period
            CertVALIDITYPERIODNESTING = 0x800B0102,      //The validity periods of the certification chain do not nest correctly
            CertROLE = 0x800B0103,               //A certificate that can only be used as an end-entity is being used as a CA or visa versa.
            CertPATHLENCONST = 0x800B0104,       //A path length constraint in the certification chain has been violated.
            CertCRITICAL = 0x800B0105,           //An extension of unknown type that is labeled 'critical' is present in a certificate.
            CertPURPOSE = 0x800B0106,            //A certificate is being used for a purpose other than that for which it is permitted
            CertISSUERCHAINING = 0x800B0107,     //A parent of a given certificate in fact did not issue that child certificate.
            CertMALFORMED = 0x800B0108,          //A certificate is missing or has an empty value for an important field, 
            //such as a subject or issuer name.
            CertUNTRUSTEDROOT = 0x800B0109,      //A certification chain processed correctly, but terminated in a root 
            //certificate which is not trusted by the trust provider.
            CertCHAINING = 0x800B010A,           //A chain of certs didn't chain as they should in a certain application of chaining.
            CertREVOKED = 0x800B010C,            //A certificate was explicitly revoked by its issuer
            CertUNTRUSTEDTESTROOT = 0x800B010D,  //The root certificate is a testing certificate and the policy settings disallow test
            //certificates
            CertREVOCATION_FAILURE = 0x800B010E, //The revocation process could not continue - the certificate(s) could not be checked.
            CertCN_NO_MATCH = 0x800B010F,        //The certificate's CN name does not match the passed value.
            CertWRONG_USAGE = 0x800B0110,        //The certificate is not valid for the requested usage.
            CertUNTRUSTEDCA = 0x800B0112,        //Untrusted CA
        }

        /// <summary>
        /// Static and filled only by the first constructor, then shared by later instances. Keys
        /// are boxed uint values, so a lookup with the raw int problem would never match.
        /// </summary>
        static Hashtable problem2text_; //maps numbers to verbose problem descriptions

        /// <summary>
        /// Per instance. A request maps to the list of problem codes recorded for it until the call
        /// with problem 0 for that request logs and removes the list.
        /// </summary>
        Hashtable request2problems_;

        public CertPolicy() {
            if (problem2text_ == null) {
                problem2text_ = new Hashtable();
                problem2text_.Add((uint)CertificateProblem.CertEXPIRED, 
				"A required certificate is not within its validity period.");
                problem2text_.Add((uint)CertificateProblem.CertVALIDITYPERIODNESTING, 
				"The validity periods of the certification chain do not nest correctly.");
                problem2text_.Add((uint)CertificateProblem.CertROLE, 
				"A certificate that can only be used as an end-entity is being used as a CA or visa versa.");
                problem2text_.Add((uint)CertificateProblem.CertPATHLENCONST, 
				"A path length constraint in the certification chain has been violated.");
                problem2text_.Add((uint)CertificateProblem.CertCRITICAL, 
				"An extension of unknown type that is labeled 'critical' is present in a certificate.");
                problem2text_.Add((uint)CertificateProblem.CertPURPOSE, 
				"A certificate is being used for a purpose other than that for which it is permitted.");
                problem2text_.Add((uint)CertificateProblem.CertISSUERCHAINING, 
				"A parent of a given certificate in fact did not issue that child certificate.");
                problem2text_.Add((uint)CertificateProblem.CertMALFORMED, 
				"A certificate is missing or has an empty value for an important field, " + 
				"such as a subject or issuer name.");
                problem2text_.Add((uint)CertificateProblem.CertUNTRUSTEDROOT, 
				"A certification chain processed correctly, but terminated in a root " +
				"certificate which isn't trusted by the trust provider.");
                problem2text_.Add((uint)CertificateProblem.CertCHAINING, 
				"A chain of certs didn't chain as they should in a certain application of chaining.");
                problem2text_.Add((uint)CertificateProblem.CertREVOKED, 
				"A certificate was explicitly revoked by its issuer.");
                problem2text_.Add((uint)CertificateProblem.CertUNTRUSTEDTESTROOT, 
				"The root certificate is a testing certificate and the policy settings disallow test certificates.");
                problem2text_.Add((uint)CertificateProblem.CertREVOCATION_FAILURE, 
				"The revocation process could not continue - the certificate(s) could not be checked.");
                problem2text_.Add((uint)CertificateProblem.CertCN_NO_MATCH, 
				"The certificate's CN name does not match the passed value.");
                problem2text_.Add((uint)CertificateProblem.CertWRONG_USAGE, 
				"The certificate is not valid for the requested usage.");
                problem2text_.Add((uint)CertificateProblem.CertUNTRUSTEDCA, 
				"Untrusted CA");
            }
            request2problems_ = new Hashtable();
        }

        /// <summary>
        /// The code treats a nonzero problem as one error to record for the request and 0 as the
        /// final call that reports what was recorded.
        /// </summary>
        public bool CheckValidationResult(ServicePoint sp, X509Certificate cert,
                                          WebRequest request, int problem) {
            ArrayList reqProblems;
            if (problem == 0) { // read: request succesful
                reqProblems = (ArrayList)request2problems_[request];
                if (reqProblems == null) {
                    // no problem
                    return true;
                } else {
                    string reason = "\n";
                    // Each entry was added as a uint below, so unboxing to uint here matches the
                    // stored type.
                    foreach (uint prob in reqProblems) {
                        string strProb = (string)problem2text_[prob];
                        // Any code not in the table gets a generic line instead of failing the
                        // loop.
                        if (strProb == null) {
                            strProb = "Unknown problem";
                        }

                        reason = reason + "           - " + strProb + "\n";
                    }
                    // Removed after logging so the same problems are not logged again and the
                    // table does not keep finished requests.
                    request2problems_.Remove(request);
                    Utility.SystemLog.printLog("There is this problem with the server certificate :" + reason);
                    return true; // the problems are only logged, the request goes on
                }
            } else {
                reqProblems = (ArrayList)request2problems_[request];
                if (reqProblems == null) {
                    reqProblems = new ArrayList();
                    request2problems_[request] = reqProblems;
                }
                // The default unchecked cast keeps the bit pattern, so a negative int matches its
                // table key: -2146762495 becomes 0x800B0101 (CertEXPIRED).
                reqProblems.Add((uint)problem);
                return true; // may not matter, but let's continue the request
            }
        }//fine check
    }
}

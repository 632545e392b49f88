namespace LanleNix.DSAccount {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/AccountManagement")]
    public partial class AccountSettings {
        
        private bool usesAPIField;
        
        private bool usesAPIFieldSpecified;
        
        private bool enableDSProField;
        
        private bool enableDSProFieldSpecified;
        
        private bool enableSendToManageField;
        
        private bool enableSendToManageFieldSpecified;
        
        private bool enableSendToAgentField;
        
        private bool enableSendToAgentFieldSpecified;
        
        private bool enableVaultingField;
        
        private bool enableVaultingFieldSpecified;
        
        private bool enableEnvelopeStampingByAccountAdminField;
        
        private bool enableEnvelopeStampingByAccountAdminFieldSpecified;
        
        private bool envelopeStampingDefaultValueField;
        
        private bool envelopeStampingDefaultValueFieldSpecified;
        
        private bool signerMustHaveAccountField;
        
        private bool signerMustHaveAccountFieldSpecified;
        
        private bool signerMustLoginToSignField;
        
        private bool signerMustLoginToSignFieldSpecified;
        
        private bool signerCanCreateAccountField;
        
        private bool signerCanCreateAccountFieldSpecified;
        
        private bool allowInPersonField;
        
        private bool allowInPersonFieldSpecified;
        
        private bool enablePowerFormField;
        
        private bool enablePowerFormFieldSpecified;
        
        private bool allowSignerReassignField;
        
        private bool allowSignerReassignFieldSpecified;
        
        private bool enableReservedDomainField;
        
        private bool enableReservedDomainFieldSpecified;
        
        private bool enableSequentialSigningAPIField;
        
        private bool enableSequentialSigningAPIFieldSpecified;
        
        private bool enableSequentialSigningUIField;
        
        private bool enableSequentialSigningUIFieldSpecified;
        
        private bool enableAutoNavField;
        
        private bool enableAutoNavFieldSpecified;
        
        private AccountSettingsAutoNavRule autoNavRuleField;
        
        private bool autoNavRuleFieldSpecified;
        
        private bool enableTransactionPointField;
        
        private bool enableTransactionPointFieldSpecified;
        
        private AccountSettingsEnvelopeIntegrationAllowed envelopeIntegrationAllowedField;
        
        private bool envelopeIntegrationAllowedFieldSpecified;
        
        private bool envelopeIntegrationEnabledField;
        
        private bool envelopeIntegrationEnabledFieldSpecified;
        
        private bool canSelfBrandSendField;
        
        private bool canSelfBrandSendFieldSpecified;
        
        private bool canSelfBrandSignField;
        
        private bool canSelfBrandSignFieldSpecified;
        
        private AccountSettingsIDCheckRequired iDCheckRequiredField;
        
        private bool iDCheckRequiredFieldSpecified;
        
        private AccountSettingsIDCheckExpire iDCheckExpireField;
        
        private bool iDCheckExpireFieldSpecified;
        
        private string iDCheckExpireDaysField;
        
        private string signDateFormatField;
        
        private AccountSettingsPKISignDownloadedPDFDocs pKISignDownloadedPDFDocsField;
        
        private bool pKISignDownloadedPDFDocsFieldSpecified;
        
        private string inPersonIDCheckQuestionField;
        
        private string sessionTimeoutField;
        
        private bool attachCompletedEnvelopeField;
        
        private bool attachCompletedEnvelopeFieldSpecified;
        
        private bool signerCanSignOnMobileField;
        
        private bool signerCanSignOnMobileFieldSpecified;
        
        private bool signerShowSecureFieldInitialValuesField;
        
        private bool signerShowSecureFieldInitialValuesFieldSpecified;
        
        private bool signerAttachCertificateToEnvelopePDFField;
        
        private bool signerAttachCertificateToEnvelopePDFFieldSpecified;
        
        private bool enableSignOnPaperField;
        
        private bool enableSignOnPaperFieldSpecified;
        
        private bool enableSignOnPaperOverrideField;
        
        private bool enableSignOnPaperOverrideFieldSpecified;
        
        private bool enableSignerAttachmentsField;
        
        private bool enableSignerAttachmentsFieldSpecified;
        
        private bool useAccountLevelEmailField;
        
        private bool useAccountLevelEmailFieldSpecified;
        
        /// <remarks/>
        public bool UsesAPI {
            get {
                return this.usesAPIField;
            }
            set {
                this.usesAPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsesAPISpecified {
            get {
                return this.usesAPIFieldSpecified;
            }
            set {
                this.usesAPIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableDSPro {
            get {
                return this.enableDSProField;
            }
            set {
                this.enableDSProField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableDSProSpecified {
            get {
                return this.enableDSProFieldSpecified;
            }
            set {
                this.enableDSProFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableSendToManage {
            get {
                return this.enableSendToManageField;
            }
            set {
                this.enableSendToManageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSendToManageSpecified {
            get {
                return this.enableSendToManageFieldSpecified;
            }
            set {
                this.enableSendToManageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableSendToAgent {
            get {
                return this.enableSendToAgentField;
            }
            set {
                this.enableSendToAgentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSendToAgentSpecified {
            get {
                return this.enableSendToAgentFieldSpecified;
            }
            set {
                this.enableSendToAgentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableVaulting {
            get {
                return this.enableVaultingField;
            }
            set {
                this.enableVaultingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableVaultingSpecified {
            get {
                return this.enableVaultingFieldSpecified;
            }
            set {
                this.enableVaultingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableEnvelopeStampingByAccountAdmin {
            get {
                return this.enableEnvelopeStampingByAccountAdminField;
            }
            set {
                this.enableEnvelopeStampingByAccountAdminField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableEnvelopeStampingByAccountAdminSpecified {
            get {
                return this.enableEnvelopeStampingByAccountAdminFieldSpecified;
            }
            set {
                this.enableEnvelopeStampingByAccountAdminFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnvelopeStampingDefaultValue {
            get {
                return this.envelopeStampingDefaultValueField;
            }
            set {
                this.envelopeStampingDefaultValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnvelopeStampingDefaultValueSpecified {
            get {
                return this.envelopeStampingDefaultValueFieldSpecified;
            }
            set {
                this.envelopeStampingDefaultValueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool SignerMustHaveAccount {
            get {
                return this.signerMustHaveAccountField;
            }
            set {
                this.signerMustHaveAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerMustHaveAccountSpecified {
            get {
                return this.signerMustHaveAccountFieldSpecified;
            }
            set {
                this.signerMustHaveAccountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool SignerMustLoginToSign {
            get {
                return this.signerMustLoginToSignField;
            }
            set {
                this.signerMustLoginToSignField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerMustLoginToSignSpecified {
            get {
                return this.signerMustLoginToSignFieldSpecified;
            }
            set {
                this.signerMustLoginToSignFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool SignerCanCreateAccount {
            get {
                return this.signerCanCreateAccountField;
            }
            set {
                this.signerCanCreateAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerCanCreateAccountSpecified {
            get {
                return this.signerCanCreateAccountFieldSpecified;
            }
            set {
                this.signerCanCreateAccountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool AllowInPerson {
            get {
                return this.allowInPersonField;
            }
            set {
                this.allowInPersonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowInPersonSpecified {
            get {
                return this.allowInPersonFieldSpecified;
            }
            set {
                this.allowInPersonFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnablePowerForm {
            get {
                return this.enablePowerFormField;
            }
            set {
                this.enablePowerFormField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnablePowerFormSpecified {
            get {
                return this.enablePowerFormFieldSpecified;
            }
            set {
                this.enablePowerFormFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool AllowSignerReassign {
            get {
                return this.allowSignerReassignField;
            }
            set {
                this.allowSignerReassignField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowSignerReassignSpecified {
            get {
                return this.allowSignerReassignFieldSpecified;
            }
            set {
                this.allowSignerReassignFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableReservedDomain {
            get {
                return this.enableReservedDomainField;
            }
            set {
                this.enableReservedDomainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableReservedDomainSpecified {
            get {
                return this.enableReservedDomainFieldSpecified;
            }
            set {
                this.enableReservedDomainFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableSequentialSigningAPI {
            get {
                return this.enableSequentialSigningAPIField;
            }
            set {
                this.enableSequentialSigningAPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSequentialSigningAPISpecified {
            get {
                return this.enableSequentialSigningAPIFieldSpecified;
            }
            set {
                this.enableSequentialSigningAPIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableSequentialSigningUI {
            get {
                return this.enableSequentialSigningUIField;
            }
            set {
                this.enableSequentialSigningUIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSequentialSigningUISpecified {
            get {
                return this.enableSequentialSigningUIFieldSpecified;
            }
            set {
                this.enableSequentialSigningUIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableAutoNav {
            get {
                return this.enableAutoNavField;
            }
            set {
                this.enableAutoNavField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableAutoNavSpecified {
            get {
                return this.enableAutoNavFieldSpecified;
            }
            set {
                this.enableAutoNavFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AccountSettingsAutoNavRule AutoNavRule {
            get {
                return this.autoNavRuleField;
            }
            set {
                this.autoNavRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoNavRuleSpecified {
            get {
                return this.autoNavRuleFieldSpecified;
            }
            set {
                this.autoNavRuleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableTransactionPoint {
            get {
                return this.enableTransactionPointField;
            }
            set {
                this.enableTransactionPointField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableTransactionPointSpecified {
            get {
                return this.enableTransactionPointFieldSpecified;
            }
            set {
                this.enableTransactionPointFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AccountSettingsEnvelopeIntegrationAllowed EnvelopeIntegrationAllowed {
            get {
                return this.envelopeIntegrationAllowedField;
            }
            set {
                this.envelopeIntegrationAllowedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnvelopeIntegrationAllowedSpecified {
            get {
                return this.envelopeIntegrationAllowedFieldSpecified;
            }
            set {
                this.envelopeIntegrationAllowedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnvelopeIntegrationEnabled {
            get {
                return this.envelopeIntegrationEnabledField;
            }
            set {
                this.envelopeIntegrationEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnvelopeIntegrationEnabledSpecified {
            get {
                return this.envelopeIntegrationEnabledFieldSpecified;
            }
            set {
                this.envelopeIntegrationEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool CanSelfBrandSend {
            get {
                return this.canSelfBrandSendField;
            }
            set {
                this.canSelfBrandSendField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanSelfBrandSendSpecified {
            get {
                return this.canSelfBrandSendFieldSpecified;
            }
            set {
                this.canSelfBrandSendFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool CanSelfBrandSign {
            get {
                return this.canSelfBrandSignField;
            }
            set {
                this.canSelfBrandSignField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanSelfBrandSignSpecified {
            get {
                return this.canSelfBrandSignFieldSpecified;
            }
            set {
                this.canSelfBrandSignFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AccountSettingsIDCheckRequired IDCheckRequired {
            get {
                return this.iDCheckRequiredField;
            }
            set {
                this.iDCheckRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDCheckRequiredSpecified {
            get {
                return this.iDCheckRequiredFieldSpecified;
            }
            set {
                this.iDCheckRequiredFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AccountSettingsIDCheckExpire IDCheckExpire {
            get {
                return this.iDCheckExpireField;
            }
            set {
                this.iDCheckExpireField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDCheckExpireSpecified {
            get {
                return this.iDCheckExpireFieldSpecified;
            }
            set {
                this.iDCheckExpireFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IDCheckExpireDays {
            get {
                return this.iDCheckExpireDaysField;
            }
            set {
                this.iDCheckExpireDaysField = value;
            }
        }
        
        /// <remarks/>
        public string SignDateFormat {
            get {
                return this.signDateFormatField;
            }
            set {
                this.signDateFormatField = value;
            }
        }
        
        /// <remarks/>
        public AccountSettingsPKISignDownloadedPDFDocs PKISignDownloadedPDFDocs {
            get {
                return this.pKISignDownloadedPDFDocsField;
            }
            set {
                this.pKISignDownloadedPDFDocsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PKISignDownloadedPDFDocsSpecified {
            get {
                return this.pKISignDownloadedPDFDocsFieldSpecified;
            }
            set {
                this.pKISignDownloadedPDFDocsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string InPersonIDCheckQuestion {
            get {
                return this.inPersonIDCheckQuestionField;
            }
            set {
                this.inPersonIDCheckQuestionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SessionTimeout {
            get {
                return this.sessionTimeoutField;
            }
            set {
                this.sessionTimeoutField = value;
            }
        }
        
        /// <remarks/>
        public bool AttachCompletedEnvelope {
            get {
                return this.attachCompletedEnvelopeField;
            }
            set {
                this.attachCompletedEnvelopeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttachCompletedEnvelopeSpecified {
            get {
                return this.attachCompletedEnvelopeFieldSpecified;
            }
            set {
                this.attachCompletedEnvelopeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool SignerCanSignOnMobile {
            get {
                return this.signerCanSignOnMobileField;
            }
            set {
                this.signerCanSignOnMobileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerCanSignOnMobileSpecified {
            get {
                return this.signerCanSignOnMobileFieldSpecified;
            }
            set {
                this.signerCanSignOnMobileFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool SignerShowSecureFieldInitialValues {
            get {
                return this.signerShowSecureFieldInitialValuesField;
            }
            set {
                this.signerShowSecureFieldInitialValuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerShowSecureFieldInitialValuesSpecified {
            get {
                return this.signerShowSecureFieldInitialValuesFieldSpecified;
            }
            set {
                this.signerShowSecureFieldInitialValuesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool SignerAttachCertificateToEnvelopePDF {
            get {
                return this.signerAttachCertificateToEnvelopePDFField;
            }
            set {
                this.signerAttachCertificateToEnvelopePDFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerAttachCertificateToEnvelopePDFSpecified {
            get {
                return this.signerAttachCertificateToEnvelopePDFFieldSpecified;
            }
            set {
                this.signerAttachCertificateToEnvelopePDFFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableSignOnPaper {
            get {
                return this.enableSignOnPaperField;
            }
            set {
                this.enableSignOnPaperField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSignOnPaperSpecified {
            get {
                return this.enableSignOnPaperFieldSpecified;
            }
            set {
                this.enableSignOnPaperFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableSignOnPaperOverride {
            get {
                return this.enableSignOnPaperOverrideField;
            }
            set {
                this.enableSignOnPaperOverrideField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSignOnPaperOverrideSpecified {
            get {
                return this.enableSignOnPaperOverrideFieldSpecified;
            }
            set {
                this.enableSignOnPaperOverrideFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EnableSignerAttachments {
            get {
                return this.enableSignerAttachmentsField;
            }
            set {
                this.enableSignerAttachmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSignerAttachmentsSpecified {
            get {
                return this.enableSignerAttachmentsFieldSpecified;
            }
            set {
                this.enableSignerAttachmentsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool UseAccountLevelEmail {
            get {
                return this.useAccountLevelEmailField;
            }
            set {
                this.useAccountLevelEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseAccountLevelEmailSpecified {
            get {
                return this.useAccountLevelEmailFieldSpecified;
            }
            set {
                this.useAccountLevelEmailFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/AccountManagement")]
    public partial class ReferralInformation {
        
        private bool enableSupportField;
        
        private bool enableSupportFieldSpecified;
        
        private string includedSeatsField;
        
        private decimal saleDiscountPercentField;
        
        private bool saleDiscountPercentFieldSpecified;
        
        private string planStartMonthField;
        
        private string referrerNameField;
        
        private string referralCodeField;
        
        private string advertisementIDField;
        
        private string publisherIDField;
        
        private string shopperIDField;
        
        private string promoCodeField;
        
        private string groupMemberIDField;
        
        private string idTypeField;
        
        private string industryField;
        
        /// <remarks/>
        public bool EnableSupport {
            get {
                return this.enableSupportField;
            }
            set {
                this.enableSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSupportSpecified {
            get {
                return this.enableSupportFieldSpecified;
            }
            set {
                this.enableSupportFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string IncludedSeats {
            get {
                return this.includedSeatsField;
            }
            set {
                this.includedSeatsField = value;
            }
        }
        
        /// <remarks/>
        public decimal SaleDiscountPercent {
            get {
                return this.saleDiscountPercentField;
            }
            set {
                this.saleDiscountPercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaleDiscountPercentSpecified {
            get {
                return this.saleDiscountPercentFieldSpecified;
            }
            set {
                this.saleDiscountPercentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PlanStartMonth {
            get {
                return this.planStartMonthField;
            }
            set {
                this.planStartMonthField = value;
            }
        }
        
        /// <remarks/>
        public string ReferrerName {
            get {
                return this.referrerNameField;
            }
            set {
                this.referrerNameField = value;
            }
        }
        
        /// <remarks/>
        public string ReferralCode {
            get {
                return this.referralCodeField;
            }
            set {
                this.referralCodeField = value;
            }
        }
        
        /// <remarks/>
        public string AdvertisementID {
            get {
                return this.advertisementIDField;
            }
            set {
                this.advertisementIDField = value;
            }
        }
        
        /// <remarks/>
        public string PublisherID {
            get {
                return this.publisherIDField;
            }
            set {
                this.publisherIDField = value;
            }
        }
        
        /// <remarks/>
        public string ShopperID {
            get {
                return this.shopperIDField;
            }
            set {
                this.shopperIDField = value;
            }
        }
        
        /// <remarks/>
        public string PromoCode {
            get {
                return this.promoCodeField;
            }
            set {
                this.promoCodeField = value;
            }
        }
        
        /// <remarks/>
        public string GroupMemberID {
            get {
                return this.groupMemberIDField;
            }
            set {
                this.groupMemberIDField = value;
            }
        }
        
        /// <remarks/>
        public string IdType {
            get {
                return this.idTypeField;
            }
            set {
                this.idTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Industry {
            get {
                return this.industryField;
            }
            set {
                this.industryField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.docusign.net/API/AccountManagement")]
    public partial class UpgradeRecipientAccountResponseUpgradeRecipientAccountResult {
        
        private bool successField;
        
        private RequestError errorField;
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public RequestError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.docusign.net/API/AccountManagement")]
    public partial class NewAccountResponseNewAccountResult {
        
        private string accountIdField;
        
        private string siteIdField;
        
        private string userIdField;
        
        private string membershipIdField;
        
        private string encryptedPasswordField;
        
        private bool successField;
        
        private RequestError errorField;
        
        /// <remarks/>
        public string AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        /// <remarks/>
        public string SiteId {
            get {
                return this.siteIdField;
            }
            set {
                this.siteIdField = value;
            }
        }
        
        /// <remarks/>
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        public string MembershipId {
            get {
                return this.membershipIdField;
            }
            set {
                this.membershipIdField = value;
            }
        }
        
        /// <remarks/>
        public string EncryptedPassword {
            get {
                return this.encryptedPasswordField;
            }
            set {
                this.encryptedPasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public RequestError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.docusign.net/API/AccountManagement")]
    public partial class AddMembersToAccountResponseAddMembersToAccountResult {
        
        private MemberResult[] membersField;
        
        private bool successField;
        
        private RequestError errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Member", IsNullable=false)]
        public MemberResult[] Members {
            get {
                return this.membersField;
            }
            set {
                this.membersField = value;
            }
        }
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public RequestError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.docusign.net/API/AccountManagement")]
    public partial class GetPlanPricingInformationResponseGetPlanPricingInformationResult {
        
        private Plan planField;
        
        private bool successField;
        
        private RequestError errorField;
        
        /// <remarks/>
        public Plan Plan {
            get {
                return this.planField;
            }
            set {
                this.planField = value;
            }
        }
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public RequestError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.docusign.net/API/AccountManagement")]
    public partial class GetSuccessorPlanInformationResponseGetSuccessorPlanInformationResult {
        
        private Plan currentPlanField;
        
        private Plan[] successorPlansField;
        
        private bool successField;
        
        private RequestError errorField;
        
        /// <remarks/>
        public Plan CurrentPlan {
            get {
                return this.currentPlanField;
            }
            set {
                this.currentPlanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SuccessorPlan", IsNullable=false)]
        public Plan[] SuccessorPlans {
            get {
                return this.successorPlansField;
            }
            set {
                this.successorPlansField = value;
            }
        }
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public RequestError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.docusign.net/API/AccountManagement")]
    public partial class GetPlanGroupInformationResponseGetPlanGroupInformationResult {
        
        private PlanGroup[] planGroupsField;
        
        private bool successField;
        
        private RequestError errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PlanGroup[] PlanGroups {
            get {
                return this.planGroupsField;
            }
            set {
                this.planGroupsField = value;
            }
        }
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public RequestError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.docusign.net/API/AccountManagement")]
    public partial class GetMembershipSummaryResponseGetMembershipSummaryResult {
        
        private MembershipSummary[] membershipSummariesField;
        
        private bool successField;
        
        private RequestError errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MembershipSummary[] MembershipSummaries {
            get {
                return this.membershipSummariesField;
            }
            set {
                this.membershipSummariesField = value;
            }
        }
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public RequestError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.docusign.net/API/AccountManagement")]
    public partial class GetMembershipExistsResponseGetMembershipExistsResult {
        
        private MembershipExistsSummary[] membershipExistsSummariesField;
        
        private bool successField;
        
        private RequestError errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MembershipExistsSummary[] MembershipExistsSummaries {
            get {
                return this.membershipExistsSummariesField;
            }
            set {
                this.membershipExistsSummariesField = value;
            }
        }
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public RequestError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.docusign.net/API/AccountManagement")]
    public partial class ChangeAccountPricePlanResponseChangeAccountPricePlanResult {
        
        private bool successField;
        
        private RequestError errorField;
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public RequestError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
}

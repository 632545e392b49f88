namespace LanleNix.DSApi {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class TemplateReference {
        
        private TemplateLocationCode templateLocationField;
        
        private string templateField;
        
        private Document documentField;
        
        private TemplateReferenceRoleAssignment[] roleAssignmentsField;
        
        private TemplateReferenceFieldData fieldDataField;
        
        private Tab[] additionalTabsField;
        
        private string sequenceField;
        
        private Attachment[] templateAttachmentsField;

        public TemplateReference() {
            this.templateLocationField = TemplateLocationCode.SOAP;
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(TemplateLocationCode.SOAP)]
        public TemplateLocationCode TemplateLocation {
            get {
                return this.templateLocationField;
            }
            set {
                this.templateLocationField = value;
            }
        }

        /// <remarks/>
        public string Template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }

        /// <remarks/>
        public Document Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleAssignment", IsNullable=false)]
        public TemplateReferenceRoleAssignment[] RoleAssignments {
            get {
                return this.roleAssignmentsField;
            }
            set {
                this.roleAssignmentsField = value;
            }
        }

        /// <remarks/>
        public TemplateReferenceFieldData FieldData {
            get {
                return this.fieldDataField;
            }
            set {
                this.fieldDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Tab[] AdditionalTabs {
            get {
                return this.additionalTabsField;
            }
            set {
                this.additionalTabsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Attachment[] TemplateAttachments {
            get {
                return this.templateAttachmentsField;
            }
            set {
                this.templateAttachmentsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class Tab {
        
        private string documentIDField;
        
        private string recipientIDField;
        
        private string pageNumberField;
        
        private string xPositionField;
        
        private string yPositionField;
        
        private decimal scaleValueField;
        
        private bool scaleValueFieldSpecified;
        
        private AnchorTab anchorTabItemField;
        
        private TabTypeCode typeField;
        
        private string nameField;
        
        private string tabLabelField;
        
        private string valueField;
        
        private CustomTabType customTabTypeField;
        
        private bool customTabTypeFieldSpecified;
        
        private int customTabWidthField;
        
        private bool customTabWidthFieldSpecified;
        
        private int customTabHeightField;
        
        private bool customTabHeightFieldSpecified;
        
        private bool customTabRequiredField;
        
        private bool customTabRequiredFieldSpecified;
        
        private bool customTabLockedField;
        
        private bool customTabLockedFieldSpecified;
        
        private bool customTabDisableAutoSizeField;
        
        private bool customTabDisableAutoSizeFieldSpecified;
        
        private string customTabListItemsField;
        
        private string customTabListValuesField;
        
        private string customTabListSelectedValueField;
        
        private string customTabRadioGroupNameField;
        
        private string customTabValidationPatternField;
        
        private string customTabValidationMessageField;
        
        private bool templateLockedField;
        
        private bool templateLockedFieldSpecified;
        
        private bool templateRequiredField;
        
        private bool templateRequiredFieldSpecified;
        
        private string conditionalParentLabelField;
        
        private string conditionalParentValueField;
        
        private bool sharedTabField;
        
        private bool sharedTabFieldSpecified;
        
        private bool requireInitialOnSharedTabChangeField;
        
        private bool requireInitialOnSharedTabChangeFieldSpecified;
        
        private bool concealValueOnDocumentField;
        
        private bool concealValueOnDocumentFieldSpecified;
        
        private Font fontField;
        
        private bool fontFieldSpecified;
        
        private bool boldField;
        
        private bool boldFieldSpecified;
        
        private bool italicField;
        
        private bool italicFieldSpecified;
        
        private bool underlineField;
        
        private bool underlineFieldSpecified;
        
        private FontColor fontColorField;
        
        private bool fontColorFieldSpecified;
        
        private FontSize fontSizeField;
        
        private bool fontSizeFieldSpecified;
        
        private string mergeFieldXmlField;
        
        private bool includeNoteInEmailField;
        
        private bool includeNoteInEmailFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string RecipientID {
            get {
                return this.recipientIDField;
            }
            set {
                this.recipientIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PageNumber {
            get {
                return this.pageNumberField;
            }
            set {
                this.pageNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string XPosition {
            get {
                return this.xPositionField;
            }
            set {
                this.xPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string YPosition {
            get {
                return this.yPositionField;
            }
            set {
                this.yPositionField = value;
            }
        }

        /// <remarks/>
        public decimal ScaleValue {
            get {
                return this.scaleValueField;
            }
            set {
                this.scaleValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScaleValueSpecified {
            get {
                return this.scaleValueFieldSpecified;
            }
            set {
                this.scaleValueFieldSpecified = value;
            }
        }

        /// <remarks/>
        public AnchorTab AnchorTabItem {
            get {
                return this.anchorTabItemField;
            }
            set {
                this.anchorTabItemField = value;
            }
        }

        /// <remarks/>
        public TabTypeCode Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string TabLabel {
            get {
                return this.tabLabelField;
            }
            set {
                this.tabLabelField = value;
            }
        }

        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        /// <remarks/>
        public CustomTabType CustomTabType {
            get {
                return this.customTabTypeField;
            }
            set {
                this.customTabTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabTypeSpecified {
            get {
                return this.customTabTypeFieldSpecified;
            }
            set {
                this.customTabTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int CustomTabWidth {
            get {
                return this.customTabWidthField;
            }
            set {
                this.customTabWidthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabWidthSpecified {
            get {
                return this.customTabWidthFieldSpecified;
            }
            set {
                this.customTabWidthFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int CustomTabHeight {
            get {
                return this.customTabHeightField;
            }
            set {
                this.customTabHeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabHeightSpecified {
            get {
                return this.customTabHeightFieldSpecified;
            }
            set {
                this.customTabHeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool CustomTabRequired {
            get {
                return this.customTabRequiredField;
            }
            set {
                this.customTabRequiredField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabRequiredSpecified {
            get {
                return this.customTabRequiredFieldSpecified;
            }
            set {
                this.customTabRequiredFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool CustomTabLocked {
            get {
                return this.customTabLockedField;
            }
            set {
                this.customTabLockedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabLockedSpecified {
            get {
                return this.customTabLockedFieldSpecified;
            }
            set {
                this.customTabLockedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool CustomTabDisableAutoSize {
            get {
                return this.customTabDisableAutoSizeField;
            }
            set {
                this.customTabDisableAutoSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomTabDisableAutoSizeSpecified {
            get {
                return this.customTabDisableAutoSizeFieldSpecified;
            }
            set {
                this.customTabDisableAutoSizeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string CustomTabListItems {
            get {
                return this.customTabListItemsField;
            }
            set {
                this.customTabListItemsField = value;
            }
        }

        /// <remarks/>
        public string CustomTabListValues {
            get {
                return this.customTabListValuesField;
            }
            set {
                this.customTabListValuesField = value;
            }
        }

        /// <remarks/>
        public string CustomTabListSelectedValue {
            get {
                return this.customTabListSelectedValueField;
            }
            set {
                this.customTabListSelectedValueField = value;
            }
        }

        /// <remarks/>
        public string CustomTabRadioGroupName {
            get {
                return this.customTabRadioGroupNameField;
            }
            set {
                this.customTabRadioGroupNameField = value;
            }
        }

        /// <remarks/>
        public string CustomTabValidationPattern {
            get {
                return this.customTabValidationPatternField;
            }
            set {
                this.customTabValidationPatternField = value;
            }
        }

        /// <remarks/>
        public string CustomTabValidationMessage {
            get {
                return this.customTabValidationMessageField;
            }
            set {
                this.customTabValidationMessageField = value;
            }
        }

        /// <remarks/>
        public bool TemplateLocked {
            get {
                return this.templateLockedField;
            }
            set {
                this.templateLockedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemplateLockedSpecified {
            get {
                return this.templateLockedFieldSpecified;
            }
            set {
                this.templateLockedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool TemplateRequired {
            get {
                return this.templateRequiredField;
            }
            set {
                this.templateRequiredField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemplateRequiredSpecified {
            get {
                return this.templateRequiredFieldSpecified;
            }
            set {
                this.templateRequiredFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ConditionalParentLabel {
            get {
                return this.conditionalParentLabelField;
            }
            set {
                this.conditionalParentLabelField = value;
            }
        }

        /// <remarks/>
        public string ConditionalParentValue {
            get {
                return this.conditionalParentValueField;
            }
            set {
                this.conditionalParentValueField = value;
            }
        }

        /// <remarks/>
        public bool SharedTab {
            get {
                return this.sharedTabField;
            }
            set {
                this.sharedTabField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SharedTabSpecified {
            get {
                return this.sharedTabFieldSpecified;
            }
            set {
                this.sharedTabFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool RequireInitialOnSharedTabChange {
            get {
                return this.requireInitialOnSharedTabChangeField;
            }
            set {
                this.requireInitialOnSharedTabChangeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequireInitialOnSharedTabChangeSpecified {
            get {
                return this.requireInitialOnSharedTabChangeFieldSpecified;
            }
            set {
                this.requireInitialOnSharedTabChangeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ConcealValueOnDocument {
            get {
                return this.concealValueOnDocumentField;
            }
            set {
                this.concealValueOnDocumentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConcealValueOnDocumentSpecified {
            get {
                return this.concealValueOnDocumentFieldSpecified;
            }
            set {
                this.concealValueOnDocumentFieldSpecified = value;
            }
        }

        /// <remarks/>
        public Font Font {
            get {
                return this.fontField;
            }
            set {
                this.fontField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FontSpecified {
            get {
                return this.fontFieldSpecified;
            }
            set {
                this.fontFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Bold {
            get {
                return this.boldField;
            }
            set {
                this.boldField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoldSpecified {
            get {
                return this.boldFieldSpecified;
            }
            set {
                this.boldFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Italic {
            get {
                return this.italicField;
            }
            set {
                this.italicField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItalicSpecified {
            get {
                return this.italicFieldSpecified;
            }
            set {
                this.italicFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Underline {
            get {
                return this.underlineField;
            }
            set {
                this.underlineField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnderlineSpecified {
            get {
                return this.underlineFieldSpecified;
            }
            set {
                this.underlineFieldSpecified = value;
            }
        }

        /// <remarks/>
        public FontColor FontColor {
            get {
                return this.fontColorField;
            }
            set {
                this.fontColorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FontColorSpecified {
            get {
                return this.fontColorFieldSpecified;
            }
            set {
                this.fontColorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public FontSize FontSize {
            get {
                return this.fontSizeField;
            }
            set {
                this.fontSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FontSizeSpecified {
            get {
                return this.fontSizeFieldSpecified;
            }
            set {
                this.fontSizeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string MergeFieldXml {
            get {
                return this.mergeFieldXmlField;
            }
            set {
                this.mergeFieldXmlField = value;
            }
        }

        /// <remarks/>
        public bool IncludeNoteInEmail {
            get {
                return this.includeNoteInEmailField;
            }
            set {
                this.includeNoteInEmailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeNoteInEmailSpecified {
            get {
                return this.includeNoteInEmailFieldSpecified;
            }
            set {
                this.includeNoteInEmailFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AnchorTab {
        
        private string anchorTabStringField;
        
        private double xOffsetField;
        
        private double yOffsetField;
        
        private UnitTypeCode unitField;
        
        private bool unitFieldSpecified;
        
        private bool ignoreIfNotPresentField;
        
        private bool ignoreIfNotPresentFieldSpecified;

        public AnchorTab() {
            this.xOffsetField = 0D;
            this.yOffsetField = 0D;
        }

        /// <remarks/>
        public string AnchorTabString {
            get {
                return this.anchorTabStringField;
            }
            set {
                this.anchorTabStringField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double XOffset {
            get {
                return this.xOffsetField;
            }
            set {
                this.xOffsetField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double YOffset {
            get {
                return this.yOffsetField;
            }
            set {
                this.yOffsetField = value;
            }
        }

        /// <remarks/>
        public UnitTypeCode Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified {
            get {
                return this.unitFieldSpecified;
            }
            set {
                this.unitFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool IgnoreIfNotPresent {
            get {
                return this.ignoreIfNotPresentField;
            }
            set {
                this.ignoreIfNotPresentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IgnoreIfNotPresentSpecified {
            get {
                return this.ignoreIfNotPresentFieldSpecified;
            }
            set {
                this.ignoreIfNotPresentFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AuthoritativeCopyExportDocuments {
        
        private string envelopeIdField;
        
        private string transactionIdField;
        
        private int countField;
        
        private DocumentPDF[] documentPDFField;
        
        /// <remarks/>
        public string EnvelopeId {
            get {
                return this.envelopeIdField;
            }
            set {
                this.envelopeIdField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        /// <remarks/>
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocumentPDF")]
        public DocumentPDF[] DocumentPDF {
            get {
                return this.documentPDFField;
            }
            set {
                this.documentPDFField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AuthoritativeCopyExportStatus {
        
        private bool authoritativeCopyExportSuccessField;
        
        private bool authoritativeCopyExportSuccessFieldSpecified;
        
        private string envelopeIdField;
        
        private string exportKeyField;
        
        /// <remarks/>
        public bool AuthoritativeCopyExportSuccess {
            get {
                return this.authoritativeCopyExportSuccessField;
            }
            set {
                this.authoritativeCopyExportSuccessField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthoritativeCopyExportSuccessSpecified {
            get {
                return this.authoritativeCopyExportSuccessFieldSpecified;
            }
            set {
                this.authoritativeCopyExportSuccessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string EnvelopeId {
            get {
                return this.envelopeIdField;
            }
            set {
                this.envelopeIdField = value;
            }
        }
        
        /// <remarks/>
        public string ExportKey {
            get {
                return this.exportKeyField;
            }
            set {
                this.exportKeyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AccountSetting {
        
        private string nameField;
        
        private string valueField;
        
        private string typeField;
        
        private string testSettingField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string TestSetting {
            get {
                return this.testSettingField;
            }
            set {
                this.testSettingField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AccountMembershipFeaturesList {
        
        private string emailField;
        
        private string userNameField;
        
        private string[] enabledFeaturesSetField;
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EnabledFeatures", IsNullable=false)]
        public string[] EnabledFeaturesSet {
            get {
                return this.enabledFeaturesSetField;
            }
            set {
                this.enabledFeaturesSetField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class TransferEnvelopeStatus {
        
        private bool transferEnvelopeSuccessField;
        
        /// <remarks/>
        public bool TransferEnvelopeSuccess {
            get {
                return this.transferEnvelopeSuccessField;
            }
            set {
                this.transferEnvelopeSuccessField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RequestRecipientTokenClientURLs {
        
        private string onSigningCompleteField;
        
        private string onViewingCompleteField;
        
        private string onCancelField;
        
        private string onDeclineField;

        private string onSessionTimeoutField;
        
        private string onTTLExpiredField;
        
        private string onExceptionField;

        private string onAccessCodeFailedField;

        private string onIdCheckFailedField;
        
        private string onFaxPendingField;
        
        private bool generateSignedDocumentAsynchField;
        
        private bool generateSignedDocumentAsynchFieldSpecified;
        
        /// <remarks/>
        public string OnSigningComplete {
            get {
                return this.onSigningCompleteField;
            }
            set {
                this.onSigningCompleteField = value;
            }
        }
        
        /// <remarks/>
        public string OnViewingComplete {
            get {
                return this.onViewingCompleteField;
            }
            set {
                this.onViewingCompleteField = value;
            }
        }
        
        /// <remarks/>
        public string OnCancel {
            get {
                return this.onCancelField;
            }
            set {
                this.onCancelField = value;
            }
        }
        
        /// <remarks/>
        public string OnDecline {
            get {
                return this.onDeclineField;
            }
            set {
                this.onDeclineField = value;
            }
        }
        
        /// <remarks/>
        public string OnSessionTimeout {
            get {
                return this.onSessionTimeoutField;
            }
            set {
                this.onSessionTimeoutField = value;
            }
        }
        
        /// <remarks/>
        public string OnTTLExpired {
            get {
                return this.onTTLExpiredField;
            }
            set {
                this.onTTLExpiredField = value;
            }
        }
        
        /// <remarks/>
        public string OnException {
            get {
                return this.onExceptionField;
            }
            set {
                this.onExceptionField = value;
            }
        }
        
        /// <remarks/>
        public string OnAccessCodeFailed {
            get {
                return this.onAccessCodeFailedField;
            }
            set {
                this.onAccessCodeFailedField = value;
            }
        }

        public string OnIdCheckFailed {
            get {
                return this.onIdCheckFailedField;
            }
            set {
                this.onIdCheckFailedField = value;
            }
        }
        
        /// <remarks/>
        public string OnFaxPending {
            get {
                return this.onFaxPendingField;
            }
            set {
                this.onFaxPendingField = value;
            }
        }
        
        /// <remarks/>
        public bool GenerateSignedDocumentAsynch {
            get {
                return this.generateSignedDocumentAsynchField;
            }
            set {
                this.generateSignedDocumentAsynchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenerateSignedDocumentAsynchSpecified {
            get {
                return this.generateSignedDocumentAsynchFieldSpecified;
            }
            set {
                this.generateSignedDocumentAsynchFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RequestRecipientTokenAuthenticationAssertion {
        
        private string assertionIDField;
        
        private System.DateTime authenticationInstantField;
        
        private RequestRecipientTokenAuthenticationAssertionAuthenticationMethod authenticationMethodField;
        
        private string securityDomainField;
        
        /// <remarks/>
        public string AssertionID {
            get {
                return this.assertionIDField;
            }
            set {
                this.assertionIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AuthenticationInstant {
            get {
                return this.authenticationInstantField;
            }
            set {
                this.authenticationInstantField = value;
            }
        }
        
        /// <remarks/>
        public RequestRecipientTokenAuthenticationAssertionAuthenticationMethod AuthenticationMethod {
            get {
                return this.authenticationMethodField;
            }
            set {
                this.authenticationMethodField = value;
            }
        }
        
        /// <remarks/>
        public string SecurityDomain {
            get {
                return this.securityDomainField;
            }
            set {
                this.securityDomainField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class DeleteEnvelopesArg {
        
        private string[] envelopeIdsField;
        
        private string accountIdField;
        
        private FolderTypeInfo folderFromField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EnvelopeId", IsNullable=false)]
        public string[] EnvelopeIds {
            get {
                return this.envelopeIdsField;
            }
            set {
                this.envelopeIdsField = value;
            }
        }
        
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
        public FolderTypeInfo FolderFrom {
            get {
                return this.folderFromField;
            }
            set {
                this.folderFromField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class MoveEnvelopesArg {
        
        private string[] envelopeIdsField;
        
        private string accountIdField;
        
        private FolderTypeInfo folderFromField;
        
        private FolderTypeInfo folderToField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EnvelopeId", IsNullable=false)]
        public string[] EnvelopeIds {
            get {
                return this.envelopeIdsField;
            }
            set {
                this.envelopeIdsField = value;
            }
        }
        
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
        public FolderTypeInfo FolderFrom {
            get {
                return this.folderFromField;
            }
            set {
                this.folderFromField = value;
            }
        }
        
        /// <remarks/>
        public FolderTypeInfo FolderTo {
            get {
                return this.folderToField;
            }
            set {
                this.folderToField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class VoidEnvelopeStatus {
        
        private bool voidSuccessField;
        
        /// <remarks/>
        public bool VoidSuccess {
            get {
                return this.voidSuccessField;
            }
            set {
                this.voidSuccessField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientList {
        
        private bool reservedRecipientEmailField;
        
        private bool reservedRecipientEmailFieldSpecified;
        
        private bool multipleUsersField;
        
        private bool multipleUsersFieldSpecified;
        
        private string[] recipientNameField;
        
        /// <remarks/>
        public bool ReservedRecipientEmail {
            get {
                return this.reservedRecipientEmailField;
            }
            set {
                this.reservedRecipientEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReservedRecipientEmailSpecified {
            get {
                return this.reservedRecipientEmailFieldSpecified;
            }
            set {
                this.reservedRecipientEmailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool MultipleUsers {
            get {
                return this.multipleUsersField;
            }
            set {
                this.multipleUsersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultipleUsersSpecified {
            get {
                return this.multipleUsersFieldSpecified;
            }
            set {
                this.multipleUsersFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RecipientName", IsNullable=false)]
        public string[] RecipientName {
            get {
                return this.recipientNameField;
            }
            set {
                this.recipientNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientEsign {
        
        private string userNameField;
        
        private string emailField;
        
        private bool esignField;
        
        private bool reservedRecipientEmailField;
        
        private bool reservedRecipientEmailFieldSpecified;
        
        private string reservedRecipientNamesField;
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public bool Esign {
            get {
                return this.esignField;
            }
            set {
                this.esignField = value;
            }
        }
        
        /// <remarks/>
        public bool ReservedRecipientEmail {
            get {
                return this.reservedRecipientEmailField;
            }
            set {
                this.reservedRecipientEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReservedRecipientEmailSpecified {
            get {
                return this.reservedRecipientEmailFieldSpecified;
            }
            set {
                this.reservedRecipientEmailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ReservedRecipientNames {
            get {
                return this.reservedRecipientNamesField;
            }
            set {
                this.reservedRecipientNamesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientEsignList {
        
        private string accountIdField;
        
        private RecipientEsign[] recipientEsignField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RecipientEsign[] RecipientEsign {
            get {
                return this.recipientEsignField;
            }
            set {
                this.recipientEsignField = value;
            }
        }
    }
}

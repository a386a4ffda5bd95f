/*
 * Builds the Windows Forms controls that show one virtual machine as a tab. The outer Design
 * instance creates a TabPage with the VM's main details, a Performance panel and a Commands panel.
 * It then asks a second Design to build a TabControl, which in turn asks a third Design to build
 * the Devices page. Each instance first copies the VM's values into its own fields, and its
 * private helpers read those fields, together with the shared device_xPos/device_yPos cursor, to
 * name, fill and place every label, button and progress bar. Call createTabPage on an instance
 * made with "tabPage", and createTabControl on one made with "tabControl", because the constructor
 * creates only that one container.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

namespace vSphereNodeManager
{
    /// <summary>
    /// Each instance builds one control tree, either a tab page or a tab control, and keeps its own
    /// copy of the VM values, so nested instances do not share layout state.
    /// </summary>
    class Design
    {
        //  ATTRIBUTES
        
        private TabPage tabPg;
        /// <summary>
        /// Only one of tabPg and tabCtrl is created by the constructor; the other stays null for
        /// the life of the instance.
        /// </summary>
        private TabControl tabCtrl;
        /// <summary>
        /// String copies of the VM's properties, taken in createTabPage or createTabControl; the
        /// helper methods read these fields instead of the VM object, so they must be filled before
        /// any helper runs.
        /// </summary>
        private string vmName;
        private string vmStatus;
        private string vmGuestOs;
        private string vmLocation;
        private string vmVersion;
        private string vmMemory;
        private string vmProcessors;
        /// <summary>
        /// Each element is cast to string[] in createLabels, with index 0 used as the caption and
        /// index 1 as the value, so every entry needs at least two strings.
        /// </summary>
        private object[] vmHD;
        private object[] vmVirtualNetwork;
        private string vmMemoryGuestUsage;
        private string vmMemoryHostUsage;
        private string vmProcessorsUsage;
        private string vmMaxProcessorsUsage;
        private string vmAnnotation;

        private VM vmRef;    //reference to the VM object
        /// <summary>
        /// Supplies the event handler that createLabel attaches to the Delete command label, so it
        /// must be set before the Commands panel is built.
        /// </summary>
        private Form_Main mainRef;  //reference to the main form

        /// <summary>
        /// Left edge of the device caption column; value labels sit 145 pixels to the right of it,
        /// and device icons sit at a fixed x of 12.
        /// </summary>
        private int device_xPos = 36;
        /// <summary>
        /// Running y position for hard disk and network rows; it starts at 65, below the fixed
        /// Memory (y 11) and Processors (y 38) rows, and moves down 27 pixels per row.
        /// </summary>
        private int device_yPos = 65;

        //  CONSTRUCTORS

        public Design(String style)
        {
            // The comparison is exact and case-sensitive; any other style leaves both containers
            // null, and a later createTabPage or createTabControl call would then fail on the null
            // field.
            switch (style)
            {
                case "tabPage":
                    tabPg = new TabPage();
                    break;
                case "tabControl":
                    tabCtrl = new TabControl();
                    break;
                default:
                    break;
            }
        }

        //  METHODS

        public TabPage createTabPage(string tabName, string style, VM vm, Form_Main main)
        {
            // Fills this instance's tabPg for the given VM. "tabVM" builds the full VM page, and
            // "TabDevices" builds the device list page. Any other style returns a page with only
            // Name and Tag set.
            Utility.SystemLog.printLog("Nome Tab : " + tabName);
            // mainRef is stored before any control is built, because createPanel("Commands")
            // creates the Delete label, and createLabel reads mainRef to hook up its click
            // handler.
            vmRef = vm;
            mainRef = main;
            
            tabPg.Name = tabName;
            // The VM object travels with the tab through Tag, so code that holds only the tab page
            // can get back to the VM it shows.
            tabPg.Tag = vm;

            // All VM values are copied up front; createLabel, createButton, createLabels and
            // createProgressBar read these fields while the page is being filled.
            vmName = vm.Name;
            vmStatus = vm.Status;
            vmGuestOs = vm.GuestOs;
            vmLocation = vm.Location;
            vmVersion = vm.Version;
            vmMemory = vm.Memory;
            vmProcessors = vm.Processors;
            vmHD = vm.HD;
            vmVirtualNetwork = vm.VirtualNetwork;
            vmMemoryGuestUsage = vm.MemoryGuest_usage;
            vmMemoryHostUsage = vm.MemoryHost_usage;
            vmProcessorsUsage = vm.Processors_usage;
            vmMaxProcessorsUsage = vm.MaxProcessors_usage;
            vmAnnotation = vm.Annotation;

            
            // The exact strings "tabVM" and "TabDevices", differing in case, select the two
            // layouts.
            if (style == "tabVM")
            {
                //  ADD CONTROLS TO THE TABPAGE
                tabPg.Text = vmName;

                //  SIDE MAIN INFORMATIONS OF THE VIRTUAL MACHINE
                tabPg.Controls.Add(createLabel("Name", vmName, "main"));
                // Captions and their values are created in pairs; createLabel places captions at x
                // 9 and values at x 112 on rows 21 pixels apart, from y 48 to y 132.
                tabPg.Controls.Add(createLabel("State", "State:", "main"));
                tabPg.Controls.Add(createLabel("StateValue", vmStatus, "main"));
                tabPg.Controls.Add(createLabel("GuestOS", "Guest OS:", "main"));
                tabPg.Controls.Add(createLabel("GuestOSValue", vmGuestOs, "main"));
                tabPg.Controls.Add(createLabel("Location", "Location:", "main"));
                tabPg.Controls.Add(createLabel("LocationValue", vmLocation, "main"));                        
                tabPg.Controls.Add(createLabel("Version", "Version:", "main"));
                tabPg.Controls.Add(createLabel("VersionValue", vmVersion, "main"));
                tabPg.Controls.Add(createLabel("Annotation", "Annotation:", "main"));
                tabPg.Controls.Add(createLabel("AnnotationValue", vmAnnotation, "main"));

                //  SIDE PERFORMANCE PANEL
                tabPg.Controls.Add(createPanel("Performance"));

                //  SIDE COMMAND PANEL
                tabPg.Controls.Add(createPanel("Commands"));

                //  OVERVIEW AND DEVICES TABS PAGE
                Design d = new Design("tabControl");
                // The nested control is named "Tab" + vmName + "Overview", but createTabControl
                // then renames it to a lower-case "tab" prefix for the "tabOverview" style.
                String tabOverDevName = "Tab" + vmName + "Overview";
                // d was constructed with "tabControl", so createTabControl is the matching call;
                // it builds the Devices page through yet another Design instance and returns d's
                // own TabControl.
                TabControl tabOverDev = d.createTabControl(tabOverDevName, "tabOverview", vm);
                tabPg.Controls.Add(tabOverDev);

                // The page size of 841x403 leaves room for the panels at x 433 and for the nested
                // tab control, which starts at (14, 158) and is 402 pixels wide.
                tabPg.Location = new System.Drawing.Point(4, 22);
                tabPg.Size = new System.Drawing.Size(841, 403);
                tabPg.UseVisualStyleBackColor = true;
                Utility.SystemLog.printLog("End TabVM If");
            }
            else if (style == "TabDevices")
            {
                // The Devices page lists fixed Memory and Processors rows first, then one row per
                // hard disk and per virtual network, with each row made of an icon button, a
                // caption and a value.
                tabPg.Text = "Devices";
                tabPg.Size = new System.Drawing.Size(600, 224);

                //  MEMORY LABEL AND BUTTON
                tabPg.Controls.Add(createButton("Memory", "icon"));
                // The icon buttons and labels both share the names "Memory" and "Processors", but
                // the "btn" and "lbl" prefixes added by the helpers keep their control names
                // distinct.
                tabPg.Controls.Add(createLabel("Memory", "Memory:", "devices"));
                tabPg.Controls.Add(createLabel("MemoryValue", vmMemory, "devices"));

                //  PROCESSOR LABEL AND BUTTON
                tabPg.Controls.Add(createButton("Processors", "icon"));
                tabPg.Controls.Add(createLabel("Processors", "Processors:", "devices"));
                tabPg.Controls.Add(createLabel("ProcessorsValue", vmProcessors, "devices"));

          

                //  HD LABELS AND BUTTON
                object[] devHD;
                // createLabels places each pair at the current device_yPos and advances the cursor
                // by 27 per item, so the cursor ends up below the last disk row.
                devHD = createLabels(vmHD, "Hard Disk");
                // Rewinds the cursor to where the disk rows began, so the loop below places the
                // icon buttons on the same rows. For two disks starting at 65, the labels go to 65
                // and 92 and the cursor reaches 119; it is rewound to 65, then the buttons go to
                // 65 and 92, leaving the cursor at 119 again.
                device_yPos = device_yPos - (devHD.Length * (13 + 14));
                for (int i = 0; i < devHD.Length; i++)
                {
                    tabPg.Controls.Add(createButton("HD", "icon"));
                    tabPg.Controls.Add(((Label[])devHD[i])[0]);
                    tabPg.Controls.Add(((Label[])devHD[i])[1]);
                    // Each button is created before the cursor moves, so its y matches the label
                    // pair of the same index; 27 equals the 13 + 14 used in the rewind.
                    device_yPos += 27;                    
                }


                //  V-NETWORK LABELS AND BUTTON
                object[] devVN;
                // The network rows continue from where the disk rows ended, so with two disks the
                // first network row sits at y 119.
                devVN = createLabels(vmVirtualNetwork, "Virtual Network");
                device_yPos = device_yPos - (devVN.Length * (13 + 14));
                for (int i = 0; i < devVN.Length; i++)
                {
                    tabPg.Controls.Add(createButton("VirtualNetwork", "icon"));
                    tabPg.Controls.Add(((Label[])devVN[i])[0]);
                    tabPg.Controls.Add(((Label[])devVN[i])[1]);
                    device_yPos += 27;
                }

                // The page is positioned inside the nested tab control built by createTabControl.
                tabPg.Location = new System.Drawing.Point(4, 24);
                tabPg.Padding = new System.Windows.Forms.Padding(3);
                tabPg.UseVisualStyleBackColor = true;
                Utility.SystemLog.printLog("Tab Devices called" + tabPg.Name);
            }


            // The same tabPg instance is returned and also stays referenced by this Design, so
            // calling createTabPage twice on one instance would add a second set of controls to
            // the same page.
            Utility.SystemLog.printLog("Return TAB: " + tabPg.Name);
            return tabPg;
        }

        /// <summary>
        /// Fills this instance's tabCtrl. Only the "tabOverview" style adds content, the Devices
        /// page; other styles return the control with only its Name set.
        /// </summary>
        private TabControl createTabControl(string tabName, string style, VM vm)
        {
            Utility.SystemLog.printLog("Tab Control, Tab Name " + tabName);

            // For "tabOverview" this name is replaced just below; the name passed in is kept only
            // for other styles.
            tabCtrl.Name = tabName;

            // Only the fields used for naming and the main details are copied here; the Devices
            // page gets its memory, processor, disk and network values from the Design that builds
            // it, which copies them from the VM itself.
            vmName = vm.Name;
            vmStatus = vm.Status;
            vmGuestOs = vm.GuestOs;
            vmLocation = vm.Location;
            vmVersion = vm.Version;
            vmAnnotation = vm.Annotation;

            if (style == "tabOverview")
            {
                tabCtrl.Name = "tab" + vmName + "Overview";

                string tabDevicesName = "tab" + vmName + "Devices";
                // A separate Design is used for the page so that its device_yPos cursor starts
                // fresh at 65 for this VM.
                Design pg = new Design("tabPage");
                // The mainRef passed on is the one held by this instance, which createTabPage on
                // this instance has not set.
                TabPage tabDevices = pg.createTabPage(tabDevicesName, "TabDevices", vm, mainRef);

                tabCtrl.Controls.Add(tabDevices);
                tabCtrl.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                // Places the overview tabs at y 158, just below the lowest main detail row at y
                // 132.
                tabCtrl.Location = new System.Drawing.Point(14, 158);
                tabCtrl.SelectedIndex = 0;
                tabCtrl.Size = new System.Drawing.Size(402, 199);

            }
            return tabCtrl;
        }


        /// <summary>
        /// Builds a bordered side panel holding icon buttons, labels and a header button. Only
        /// "Commands" and "Performance" get content; any other name yields an empty panel that is
        /// only named.
        /// </summary>
        private Panel createPanel(string pname)
        {
            Panel pnl = new Panel();

            switch (pname)
            {
                case "Commands":
                    {
                        pnl.BackColor = System.Drawing.Color.Transparent;
                        pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                        pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                        // Buttons and labels created inside the panel use coordinates relative to
                        // the panel, not to the tab page.
                        pnl.Controls.Add(createButton("TakeSnapshot", "icon"));
                        pnl.Controls.Add(createLabel("TakeSnapshot", "Take snapshot", "commands"));
                        pnl.Controls.Add(createButton("ManageSnapshot", "icon"));
                        pnl.Controls.Add(createLabel("ManageSnapshot", "Manage snapshot", "commands"));
                        pnl.Controls.Add(createButton("Delete", "icon"));
                        pnl.Controls.Add(createLabel("Delete", "Delete", "commands"));
                        // Style "commands" falls to the default branch of createButton, which
                        // makes a disabled, 217-pixel-wide title bar at (-1, -1) that spans the
                        // 217-pixel panel.
                        pnl.Controls.Add(createButton("Commands", "commands"));
                        pnl.ForeColor = System.Drawing.Color.Black;
                        pnl.Location = new System.Drawing.Point(433, 218);                        
                        pnl.Size = new System.Drawing.Size(217, 135);
                        break;
                    }
                case "Performance":
                    {
                        pnl.BackColor = System.Drawing.Color.Transparent;
                        pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                        pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                        // The per_ prefixes give these icons names distinct from the Devices
                        // page's Memory and Processors buttons, and select their own positions in
                        // createButton.
                        pnl.Controls.Add(createButton("per_Processor", "icon"));
                        pnl.Controls.Add(createLabel("Processor", "Processor", "performance"));
                        // Empty text is passed because createLabel computes the text for these
                        // value labels from the copied usage fields.
                        pnl.Controls.Add(createLabel("maxProcessor", "", "performance"));
                        pnl.Controls.Add(createLabel("usageProcessor", "", "performance"));
                        pnl.Controls.Add(createButton("per_MemoryHost", "icon"));
                        pnl.Controls.Add(createLabel("MemoryHost", "Memory Host", "performance"));
                        pnl.Controls.Add(createLabel("usageMemoryHost", "", "performance"));
                        pnl.Controls.Add(createButton("per_MemoryGuest", "icon"));
                        pnl.Controls.Add(createLabel("MemoryGuest", "Memory Guest", "performance"));
                        pnl.Controls.Add(createLabel("maxMemoryGuest", "", "performance"));
                        pnl.Controls.Add(createLabel("usageMemoryGuest", "", "performance"));
                        pnl.Controls.Add(createButton("Performance", "performance"));
                        // The bars are added after the labels; their ranges come from int.Parse of
                        // the usage fields, so a non-numeric value throws here and stops the whole
                        // tab from being built.
                        pnl.Controls.Add(createProgressBar("Processor", "performance"));
                        pnl.Controls.Add(createProgressBar("MemoryGuest", "performance"));
                        pnl.ForeColor = System.Drawing.Color.Black;

                        pnl.Location = new System.Drawing.Point(433, 34);
                        pnl.Size = new System.Drawing.Size(217, 168);
                        break;
                    }
            }
            // The name is set after the switch, so every panel, known or not, is named "pnl" + VM
            // name + panel name.
            pnl.Name = "pnl" + vmName + pname;

            return pnl;
        }


        /// <summary>
        /// Creates one auto-sized label whose position, font and sometimes text depend on style and
        /// lname. A style or lname with no matching case leaves the label at the default location
        /// with the text passed in.
        /// </summary>
        private Label createLabel(String lname, String ltext, String style)
        {
            Label lbl = new Label();

            // The VM name is part of every control name, which keeps controls from different VM
            // tabs distinct.
            lbl.Name = "lbl" + vmName + lname;
            lbl.Text = ltext;
            lbl.AutoSize = true;

            // Each style matches a container: "main" for the page's details, "commands" and
            // "performance" for the side panels, and "devices" for the Devices page.
            switch (style)
            {
                case "main":
                    // all this labels have the places "easy" to coordinate
                    switch (lname)
                    {
                        // The VM name is the title, in 18-point bold at the top-left.
                        case "Name":
                            lbl.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold,
                            System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                            lbl.Location = new System.Drawing.Point(9, 10);
                            break;
                        // Each caption and value pair shares one font; the inner switch only picks
                        // the x column, 9 or 112, on the shared row.
                        case "State":
                        case "StateValue":
                            lbl.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular,
                            System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                            switch (lname)
                            {
                                case "State":
                                    {
                                        lbl.Location = new System.Drawing.Point(9, 48);
                                        break;
                                    }
                                case "StateValue":
                                    {
                                        lbl.Location = new System.Drawing.Point(112, 48);
                                        break;
                                    }
                            }
                            break;
                        case "GuestOS":
                        case "GuestOSValue":
                            {
                                lbl.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular,
                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                                switch (lname)
                                {
                                    case "GuestOS":
                                        {
                                            lbl.Location = new System.Drawing.Point(9, 69);
                                            break;
                                        }
                                    case "GuestOSValue":
                                        {
                                            lbl.Location = new System.Drawing.Point(112, 69);
                                            break;
                                        }
                                }
                                break;
                            }
                        case "Location":
                        case "LocationValue":
                            {
                                lbl.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular,
                                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                                switch (lname)
                                {
                                    case "Location":
                                        {
                                            lbl.Location = new System.Drawing.Point(9, 90);
                                            break;
                                        }
                                    case "LocationValue":
                                        {
                                            lbl.Location = new System.Drawing.Point(112, 90);
                                            break;
                                        }
                                }
                                break;
                            }
                        case "Version":
                        case "VersionValue":
                            {
                                lbl.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular,
                                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                                switch (lname)
                                {
                                    case "Version":
                                        {
                                            lbl.Location = new System.Drawing.Point(9, 111);
                                            break;
                                        }
                                    case "VersionValue":
                                        {
                                            lbl.Location = new System.Drawing.Point(112, 111);
                                            break;
                                        }
                                }
                                break;
                            }
                        case "Annotation":
                        case "AnnotationValue":
                            {
                                lbl.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular,
                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                                switch (lname)
                                {
                                    case "Annotation":
                                        {
                                            lbl.Location = new System.Drawing.Point(9, 132);
                                            break;
                                        }
                                    case "AnnotationValue":
                                        {
                                            lbl.Location = new System.Drawing.Point(112, 132);
                                            break;
                                        }
                                }
                                break;
                            }
                    }
                    break;
                // Every command label gets the blue, hand-cursor link look, but only Delete gets a
                // location and a click handler here.
                case "commands":
                    {
                        switch (lname)
                        {
                            case "Delete":
                                {
                                    lbl.Location = new System.Drawing.Point(41, 106);
                                    // Clicking the Delete label calls the main form's
                                    // buttonDeleteVM_TabClick; the sender is the label itself,
                                    // which carries the VM-specific name.
                                    lbl.Click += new EventHandler(mainRef.buttonDeleteVM_TabClick);
                                }
                                break;
                        }
                        lbl.ForeColor = System.Drawing.Color.Blue;
                        lbl.Cursor = System.Windows.Forms.Cursors.Hand;
                        lbl.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular,
                                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        break;
                    }
                case "performance":
                    {
                        switch (lname)
                        {
                            // Positions in the performance panel are paired with the icons in
                            // createButton, which sit at y 34, 84 and 114, so each caption sits
                            // beside its icon.
                            case "Processor":
                                {
                                    lbl.Location = new System.Drawing.Point(34, 34);
                                    break;
                                }
                            case "maxProcessor":
                                {
                                    lbl.Location = new System.Drawing.Point(123, 34);

                                    // The maximum is divided per processor and by 1000. For
                                    // example, vmProcessors "4" with vmMaxProcessorsUsage "9200"
                                    // gives 9200 / 4 / 1000 = 2.3, shown as "4 X 2.3GHz". Both
                                    // strings must parse as numbers, and int.Parse of "0" would
                                    // make the float division give infinity.
                                    if (vmProcessors != "")
                                    {
                                        lbl.Text = vmProcessors + " X "
                                          + float.Parse(vmMaxProcessorsUsage) / int.Parse(vmProcessors) / 1000 + "GHz";
                                    }
                                    else
                                    {
                                        // With no processor count, the raw maximum is shown after
                                        // "0 X " without conversion or unit; the value must still
                                        // parse as an integer.
                                        lbl.Text = "0 X " + int.Parse(vmMaxProcessorsUsage);
                                    }
                                    break;
                                }
                            case "usageProcessor":
                                {
                                    lbl.Location = new System.Drawing.Point(128, 55);

                                    // The usage is divided by 1000 for display, so "1850" becomes
                                    // "1.85 GHz"; float.Parse follows the current culture's
                                    // decimal separator.
                                    if (vmProcessorsUsage != "")
                                        lbl.Text = (float.Parse(vmProcessorsUsage) / 1000).ToString() + " GHz";
                                    else
                                        lbl.Text = "0 GHz";
                                    break;
                                }
                            case "MemoryHost":
                                {
                                    lbl.Location = new System.Drawing.Point(34, 84);
                                    break;
                                }
                            case "usageMemoryHost":
                                {
                                    lbl.Location = new System.Drawing.Point(123, 84);
                                    // Host and guest memory values are shown as received, with "
                                    // MB" appended and no parsing, so empty values show just "
                                    // MB".
                                    lbl.Text = vmMemoryHostUsage + " MB";
                                    break;
                                }
                            case "MemoryGuest":
                                {
                                    lbl.Location = new System.Drawing.Point(34, 114);
                                    break;
                                }
                            case "maxMemoryGuest":
                                {
                                    lbl.Location = new System.Drawing.Point(123, 114);
                                    // The guest maximum shows vmMemory, the same value used as the
                                    // guest progress bar's Maximum.
                                    lbl.Text = vmMemory + " MB";
                                    break;
                                }
                            case "usageMemoryGuest":
                                {
                                    lbl.Location = new System.Drawing.Point(128, 136);
                                    lbl.Text = vmMemoryGuestUsage + " MB";
                                    break;
                                }
                        }
                        // Only auto-sized labels are used, so this alignment affects placement
                        // within the label's own bounds.
                        lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        break;
                    }
                // The x positions here use device_xPos; Memory and Processors have fixed rows at y
                // 11 and 38, while disk and network rows are placed by createLabels.
                case "devices":
                    {
                        switch (lname)
                        {
                            case "Memory":
                                {
                                    lbl.Location = new System.Drawing.Point(device_xPos, 11);
                                    break;
                                }
                            case "MemoryValue":
                                {
                                    lbl.Location = new System.Drawing.Point(device_xPos + 145, 11);
                                    // The unit is appended to the text passed in, which for the
                                    // Devices page is vmMemory.
                                    lbl.Text = lbl.Text + " MB";
                                    break;
                                }
                            case "Processors":
                                {
                                    lbl.Location = new System.Drawing.Point(device_xPos, 38);
                                    break;
                                }
                            case "ProcessorsValue":
                                {
                                    lbl.Location = new System.Drawing.Point(device_xPos + 145, 38);
                                    // The label reads "<count> x <GHz per processor>GHz"; with "2"
                                    // processors and "4000" as the maximum it becomes "2 x 2GHz".
                                    // Unlike the performance label, an empty processor count is
                                    // not handled here, so int.Parse throws.
                                    lbl.Text = lbl.Text + " x " + float.Parse(vmMaxProcessorsUsage) / int.Parse(vmProcessors) / 1000 + "GHz";
                                    break;
                                }                            
                        }
                        lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        break;
                    }
            }
            return lbl;
        }


        /// <summary>
        /// Turns each string pair into a caption label and a value label, stacked from the current
        /// device_yPos, and returns an array of Label[2] pairs. Styles other than "Hard Disk" and
        /// "Virtual Network" add nothing, and an empty input returns an empty array; in both cases
        /// the cursor is unchanged.
        /// </summary>
        private object[] createLabels(object[] ltext, String style)
        {
            List<Object> lblList = new List<Object>();
            for (int i = 0; i < ltext.Length; i++)
            {
                // A null array or an element that is not a string[] throws here.
                string[] labelArray = (string[])ltext[i];
                Label[] lbl = new Label[] {new Label(), new Label()};
                lbl[0].AutoSize = true;
                lbl[0].Text = labelArray[0];

                lbl[1].AutoSize = true;
                lbl[1].Text = labelArray[1];
                // The label objects are created and filled before the style check, so for an
                // unknown style they are simply dropped.
                switch (style)
                {
                    case "Hard Disk":
                        {
                            // The loop index in the name keeps several disks of one VM from
                            // sharing a control name.
                            lbl[0].Name = "lbl" + vmName + "HD" + i;
                            lbl[0].Location = new System.Drawing.Point(device_xPos, device_yPos);

                            lbl[1].Name = "lbl" + vmName + "HDValue" + i;
                            lbl[1].Location = new System.Drawing.Point(device_xPos + 145, device_yPos);

                            // The cursor moves here as a side effect; createTabPage relies on this
                            // and rewinds it by the same 27 per item.
                            device_yPos += 27;

                            lblList.Add(lbl);
                        }break;
                    case "Virtual Network":
                        {
                            lbl[0].Name = "lbl" + vmName + "VN" + i;
                            lbl[0].Location = new System.Drawing.Point(device_xPos, device_yPos);

                            lbl[1].Name = "lbl" + vmName + "VNValue" + i;
                            lbl[1].Location = new System.Drawing.Point(device_xPos + 145, device_yPos);
                            device_yPos += 27;
                            
                            lblList.Add(lbl);
                        }break;
                }
            }
            // The caller casts each element back to Label[] and adds index 0 and 1 separately.
            return lblList.ToArray();
        }

        /// <summary>
        /// Creates a flat button. Style "icon" gives a borderless 23x20 image button chosen by
        /// bname, and any other style gives a disabled title bar showing bname.
        /// </summary>
        private Button createButton(string bname, string style)
        {
            Button btn = new Button();
            // For the HD and VirtualNetwork buttons the current y is appended further down, since
            // every disk or network icon of a VM would otherwise get the same name.
            btn.Name = "btn" + vmName + bname;
            btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            switch (style)
            {
                case "icon":
                    {
                        btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                        btn.FlatAppearance.BorderSize = 0;
                        btn.Size = new System.Drawing.Size(23, 20);
                        btn.UseVisualStyleBackColor = true;

                        switch (bname)
                        {
                            // Delete is the only icon button left enabled, and the only one given
                            // a hand cursor.
                            case "Delete":
                                {
                                    btn.BackgroundImage = global::vSphereNodeManager.Properties.Resources.virtualMachine_red;
                                    btn.Location = new System.Drawing.Point(14, 103);
                                    btn.Cursor = System.Windows.Forms.Cursors.Hand;
                                    break;
                                }
                            case "per_Processor":
                                {
                                    btn.BackgroundImage = global::vSphereNodeManager.Properties.Resources.CPU;
                                    btn.Location = new System.Drawing.Point(13, 34);
                                    // The performance and device icons are disabled, so they act
                                    // only as pictures.
                                    btn.Enabled = false;
                                    break;
                                }
                            case "per_MemoryHost":
                                {
                                    btn.BackgroundImage = global::vSphereNodeManager.Properties.Resources.Memory;
                                    btn.Location = new System.Drawing.Point(13, 84);
                                    btn.Enabled = false;
                                    break;
                                }
                            case "per_MemoryGuest":
                                {
                                    btn.BackgroundImage = global::vSphereNodeManager.Properties.Resources.Memory;
                                    btn.Location = new System.Drawing.Point(13, 114);
                                    btn.Enabled = false;
                                    break;
                                }
                            case "Memory":
                                {
                                    btn.BackgroundImage = global::vSphereNodeManager.Properties.Resources.Memory;
                                    btn.Enabled = false;
                                    btn.Location = new System.Drawing.Point(12, 12);
                                    break;
                                }
                            case "Processors":
                                {
                                    btn.BackgroundImage = global::vSphereNodeManager.Properties.Resources.CPU;
                                    btn.Enabled = false;
                                    btn.Location = new System.Drawing.Point(12, 38);
                                    break;
                                }
                            case "HD":
                                {
                                    // Because device_yPos differs per row, names such as "btn" +
                                    // VM name + "HD65" and "...HD92" stay unique.
                                    btn.Name = btn.Name + device_yPos;
                                    btn.BackgroundImage = global::vSphereNodeManager.Properties.Resources.drive;
                                    btn.Enabled = false;
                                    btn.Location = new System.Drawing.Point(12, device_yPos);
                                    break;
                                }
                            case "VirtualNetwork":
                                {
                                    btn.Name = btn.Name + device_yPos;
                                    btn.BackgroundImage = global::vSphereNodeManager.Properties.Resources.network;
                                    btn.Enabled = false;
                                    btn.Location = new System.Drawing.Point(12, device_yPos);
                                    break;
                                }
                        }
                        break;
                    }
                // Reached by the "commands" and "performance" header buttons; the bname becomes
                // the visible title.
                default:
                    {
                        btn.Enabled = false;
                        btn.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold,
                                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                        // Starting at -1, -1 with zero margin lets the bar cover the panel's
                        // one-pixel border at the top.
                        btn.Location = new System.Drawing.Point(-1, -1);
                        btn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                        btn.Size = new System.Drawing.Size(217, 25);
                        btn.Text = bname;
                        btn.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        btn.UseVisualStyleBackColor = true;
                        break;
                    }
            }
            return btn;
        }


        /// <summary>
        /// Creates the performance bars. Only the "performance" style sizes and fills them, using
        /// "Processor" or "MemoryGuest" to choose the source fields; other names return an unsized,
        /// empty bar.
        /// </summary>
        private ProgressBar createProgressBar(String pbname, String style)
        {
            ProgressBar pb = new ProgressBar();
            pb.Name = "prg" + vmName + pbname;

            switch (style)
            {
                case "performance":
                    {
                        pb.Size = new System.Drawing.Size(111, 18);

                        switch (pbname)
                        {
                            case "Processor":
                                {
                                    pb.Location = new System.Drawing.Point(14, 55);
                                    // Maximum is set before Value because a ProgressBar throws if
                                    // Value lies outside Minimum..Maximum; the usage must
                                    // therefore parse as an integer no greater than the maximum
                                    // and not negative.
                                    pb.Maximum = int.Parse(vmMaxProcessorsUsage);
                                    pb.Value = int.Parse(vmProcessorsUsage);
                                    break;
                                }
                            case "MemoryGuest":
                                {
                                    pb.Location = new System.Drawing.Point(14, 136);
                                    // Guest memory usage is measured against vmMemory, the same
                                    // figure shown in the maxMemoryGuest label, so the bar's fill
                                    // matches the two labels beside it.
                                    pb.Maximum = int.Parse(vmMemory);
                                    pb.Value = int.Parse(vmMemoryGuestUsage);
                                    break;
                                }
                        }
                        break;
                    }
            }
            return pb;
        }
    }
}

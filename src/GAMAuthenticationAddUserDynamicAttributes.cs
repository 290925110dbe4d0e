/*
 * Stores a user's dynamic attributes in the gam tables after an authentication, but only when the
 * authentication type allows it. execute, executeUdp and executeSubmit copy the cache repository,
 * authentication type and user into fields, call initialize to build the data store provider, and
 * then run executePrivate. executePrivate sets a load flag from the authentication type. For each
 * attribute it then upserts the UserAtt row, and for a multivalued attribute it replaces that
 * attribute's UserAttMultiValue rows. The cursor indices 0 to 3 passed to pr_default map, in
 * order, to the helper class's definitions, so the two lists must stay aligned.
 */
using GeneXus;
using GeneXus.Application;
using System;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Security.API {
   public class gamauthenticationadduserdynamicattributes : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public gamauthenticationadduserdynamicattributes( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and IsMain false
      /// leaves the connections open for the caller.
      /// </summary>
      public gamauthenticationadduserdynamicattributes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Runs synchronously on this instance; aP3_Errors receives the collection held in the field
      /// once executePrivate finishes.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CAcheRepository ,
                           SdtCacheRepository_Authentication aP1_AuthenticationType ,
                           SdtUserSDT aP2_User ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8CAcheRepository = aP0_CAcheRepository;
         this.AV13AuthenticationType = aP1_AuthenticationType;
         this.AV9User = aP2_User;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Function-style form that runs execute and returns the errors collection instead of using
      /// an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CAcheRepository ,
                                                       SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                                       SdtUserSDT aP2_User )
      {
         execute(aP0_CAcheRepository, aP1_AuthenticationType, aP2_User, out aP3_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Runs the work on a fresh instance through Submit, with a context configured from the
      /// current one; the inputs are copied onto that instance because executePrivate reads only
      /// fields.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CAcheRepository ,
                                 SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                 SdtUserSDT aP2_User ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamauthenticationadduserdynamicattributes objgamauthenticationadduserdynamicattributes;
         objgamauthenticationadduserdynamicattributes = new gamauthenticationadduserdynamicattributes();
         objgamauthenticationadduserdynamicattributes.AV8CAcheRepository = aP0_CAcheRepository;
         objgamauthenticationadduserdynamicattributes.AV13AuthenticationType = aP1_AuthenticationType;
         objgamauthenticationadduserdynamicattributes.AV9User = aP2_User;
         objgamauthenticationadduserdynamicattributes.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamauthenticationadduserdynamicattributes.context.SetSubmitInitialConfig(context);
         objgamauthenticationadduserdynamicattributes.initialize();
         Submit( executePrivateCatch,objgamauthenticationadduserdynamicattributes);
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Submit's callback: unwraps the instance from stateInfo, records any exception in the event
      /// log and rethrows so the failure still propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamauthenticationadduserdynamicattributes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Tracing is on for any positive Enabletracing value; the parameters are written as
         // status messages, with the two SDTs serialized as JSON.
         if ( AV8CAcheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMAuthenticationAddUserDynamicAttributes ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV8CAcheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-Parm2:"+AV13AuthenticationType.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm3:"+AV9User.ToJSonString(false, true));
         }
         // Reset on every run so a previous value never carries into the decision below.
         AV14LoadDynAtt = false;
         // Type names are compared exactly. GAMRemote loads attributes when its
         // add-additional-data flag is set or its additional scope string contains
         // gam_user_additional_data. GAMRemoteRest loads them only by the flag. Every other type
         // always loads.
         if ( StringUtil.StrCmp(AV13AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
         {
            if ( ( AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Adduseradditionaldatascope ) || StringUtil.Contains( AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Additionalscope, "gam_user_additional_data") )
            {
               AV14LoadDynAtt = true;
            }
         }
         else if ( StringUtil.StrCmp(AV13AuthenticationType.gxTpr_Type, "GAMRemoteRest") == 0 )
         {
            if ( AV13AuthenticationType.gxTpr_Gamremoterest.gxTpr_Adduseradditionaldatascope )
            {
               AV14LoadDynAtt = true;
            }
         }
         else
         {
            AV14LoadDynAtt = true;
         }
         if ( AV14LoadDynAtt )
         {
            // The collections are 1-based, read from Item(1) through Item(Count); an empty list
            // writes nothing.
            if ( AV9User.gxTpr_Attributes.Count > 0 )
            {
               AV17GXV1 = 1;
               while ( AV17GXV1 <= AV9User.gxTpr_Attributes.Count )
               {
                  AV10UserAttribute = ((SdtUserAttributeSDT)AV9User.gxTpr_Attributes.Item(AV17GXV1));
                  // An attribute whose id is empty or only spaces is skipped and nothing is stored
                  // for it; otherwise the id is trimmed in place so the stored key has no
                  // surrounding blanks.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10UserAttribute.gxTpr_Id)) )
                  {
                     AV10UserAttribute.gxTpr_Id = StringUtil.Trim( AV10UserAttribute.gxTpr_Id);
                     // A multivalued attribute keeps its values in UserAttMultiValue, so its
                     // scalar value in UserAtt is stored as an empty string.
                     if ( AV10UserAttribute.gxTpr_Ismultivalue )
                     {
                        AV10UserAttribute.gxTpr_Value = "";
                     }
                     /*
                        INSERT RECORD ON TABLE UserAtt

                     */
                     AV18GXLvl33 = 0;
                     // False sends the value as given rather than as NULL; in these parameter
                     // arrays, the boolean placed before each nullable value is its null
                     // indicator.
                     n71UserAttVal = false;
                     /* Using cursor P00MZ2 */
                     pr_default.execute(0, new Object[] {n71UserAttVal, AV10UserAttribute.gxTpr_Value, AV10UserAttribute.gxTpr_Ismultivalue, AV9User.gxTpr_Guid, AV10UserAttribute.gxTpr_Id});
                     // Upsert: the UPDATE runs first, and status 101 means no row matched for this
                     // user GUID and attribute id. Example: an existing row is overwritten in
                     // place and AV18GXLvl33 becomes 1; a new id leaves it 0, so the INSERT below
                     // runs.
                     if ( (pr_default.getStatus(0) != 101) )
                     {
                        AV18GXLvl33 = 1;
                     }
                     pr_default.close(0);
                     // Marks UserAtt as changed for the provider's smart cache after each write to
                     // that table.
                     pr_default.SmartCacheProvider.SetUpdated("UserAtt") ;
                     if ( AV18GXLvl33 == 0 )
                     {
                        // Values are staged in the table fields in the parameter order of cursor
                        // 1: GUID, id, multivalue flag, null indicator, value.
                        A286UserGUID = AV9User.gxTpr_Guid;
                        A68UserAttId = AV10UserAttribute.gxTpr_Id;
                        A70UserAttIsMV = AV10UserAttribute.gxTpr_Ismultivalue;
                        A71UserAttVal = AV10UserAttribute.gxTpr_Value;
                        n71UserAttVal = false;
                        /* Using cursor P00MZ3 */
                        pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n71UserAttVal, A71UserAttVal});
                        pr_default.close(1);
                        pr_default.SmartCacheProvider.SetUpdated("UserAtt") ;
                        // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate
                        // message, and any other status resets both. Either way, processing goes
                        // on with the next attribute.
                        if ( (pr_default.getStatus(1) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                     }
                     /*
                        EXECUTE DIRECT DELETE TABLE UserAttMultiValue

                     */
                     if ( AV10UserAttribute.gxTpr_Ismultivalue )
                     {
                        /* Using cursor P00MZ4 */
                        pr_default.execute(2, new Object[] {AV9User.gxTpr_Guid, AV10UserAttribute.gxTpr_Id});
                        pr_default.close(2);
                        pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
                        // All existing multivalue rows for this user and attribute were deleted
                        // just above, so the list below fully replaces them. Example: three stored
                        // values and two incoming ones end as exactly the two incoming rows; an
                        // empty list leaves none.
                        if ( AV10UserAttribute.gxTpr_Multivalues.Count > 0 )
                        {
                           AV20GXV2 = 1;
                           while ( AV20GXV2 <= AV10UserAttribute.gxTpr_Multivalues.Count )
                           {
                              AV11UserAttributeMV = ((SdtUserAttributeSDT_MultiValue)AV10UserAttribute.gxTpr_Multivalues.Item(AV20GXV2));
                              // Multivalue ids are trimmed in place before they become part of the
                              // row key.
                              AV11UserAttributeMV.gxTpr_Id = StringUtil.Trim( AV11UserAttributeMV.gxTpr_Id);
                              /*
                                 INSERT RECORD ON TABLE UserAttMultiValue

                              */
                              A286UserGUID = AV9User.gxTpr_Guid;
                              A68UserAttId = AV10UserAttribute.gxTpr_Id;
                              A72UserAttMVId = AV11UserAttributeMV.gxTpr_Id;
                              A73UserAttMVVal = AV11UserAttributeMV.gxTpr_Value;
                              n73UserAttMVVal = false;
                              /* Using cursor P00MZ5 */
                              pr_default.execute(3, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
                              pr_default.close(3);
                              pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
                              // Same status handling as the UserAtt insert; Gx_err ends up
                              // reflecting only the last insert executed.
                              if ( (pr_default.getStatus(3) == 1) )
                              {
                                 context.Gx_err = 1;
                                 Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                              }
                              else
                              {
                                 context.Gx_err = 0;
                                 Gx_emsg = "";
                              }
                              AV20GXV2 = (int)(AV20GXV2+1);
                           }
                        }
                     }
                  }
                  // Advances for skipped blank ids too, so the loop always ends after Count items.
                  AV17GXV1 = (int)(AV17GXV1+1);
               }
            }
         }
         // The closing trace records whether attributes were loaded, plus the errors collection as
         // JSON.
         if ( AV8CAcheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&LoadDynAtt:"+StringUtil.BoolToStr( AV14LoadDynAtt));
            context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMAuthenticationAddUserDynamicAttributes ====== END !!!");
         }
         // Reached on every path, including when the load flag is false or the user has no
         // attributes.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has no body here; each cursor is closed right after its execute.
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections; a shared context
         // belongs to the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets every working field and builds pr_default; the four empty buffer arrays match
         // the four update cursors, none of which returns rows.
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10UserAttribute = new SdtUserAttributeSDT(context);
         A71UserAttVal = "";
         A286UserGUID = "";
         A68UserAttId = "";
         Gx_emsg = "";
         AV11UserAttributeMV = new SdtUserAttributeSDT_MultiValue(context);
         A72UserAttMVId = "";
         A73UserAttMVVal = "";
         pr_default = new DataStoreProvider(context, new gamauthenticationadduserdynamicattributes__default(),
            new Object[][] {
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               },
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV18GXLvl33 is 1 when the UPDATE matched a row and 0 when an INSERT is needed; AV17GXV1
      /// and AV20GXV2 are the 1-based positions in the attribute list and the multivalue list.
      /// </summary>
      private short AV18GXLvl33 ;
      private int AV17GXV1 ;
      private int GX_INS145 ;
      private int AV20GXV2 ;
      private int GX_INS146 ;
      private string A286UserGUID ;
      private string A68UserAttId ;
      private string Gx_emsg ;
      private string A72UserAttMVId ;
      private bool AV14LoadDynAtt ;
      private bool n71UserAttVal ;
      private bool A70UserAttIsMV ;
      private bool n73UserAttMVVal ;
      private string A71UserAttVal ;
      private string A73UserAttMVVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV8CAcheRepository ;
      private SdtCacheRepository_Authentication AV13AuthenticationType ;
      private SdtUserSDT AV9User ;
      private SdtUserAttributeSDT AV10UserAttribute ;
      private SdtUserAttributeSDT_MultiValue AV11UserAttributeMV ;
   }

   /// <summary>
   /// Supplies the SQL for the procedure's cursors and returns them as update cursors, in the same
   /// 0 to 3 order that pr_default.execute uses.
   /// </summary>
   public class gamauthenticationadduserdynamicattributes__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      /// <summary>
      /// Static and built on first use, so every instance shares one set of definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MZ2;
            // The parameter sizes bound the data: values up to 2048 characters, user GUIDs 40 and
            // attribute ids 60; only the value parameters may be NULL.
            prmP00MZ2 = new Object[] {
            new ParDef("@UserAttVal", GXType.NVarChar, 2048, 100){Nullable=true} ,
            new ParDef("@UserAttIsMV", GXType.Boolean, 4, 0) ,
            new ParDef("@AV9User__Guid", GXType.Char, 40, 0) ,
            new ParDef("@AV10UserAttribute__Id", GXType.Char, 60, 0)
            };
            Object[] prmP00MZ3;
            prmP00MZ3 = new Object[] {
            new ParDef("@UserGUID", GXType.NChar, 40, 0) ,
            new ParDef("@UserAttId", GXType.NChar, 60, 0) ,
            new ParDef("@UserAttIsMV", GXType.Boolean, 4, 0) ,
            new ParDef("@UserAttVal", GXType.NVarChar, 2048, 100){Nullable=true}
            };
            Object[] prmP00MZ4;
            prmP00MZ4 = new Object[] {
            new ParDef("@AV9User__Guid", GXType.Char, 40, 0) ,
            new ParDef("@AV10UserAttribute__Id", GXType.Char, 60, 0)
            };
            Object[] prmP00MZ5;
            prmP00MZ5 = new Object[] {
            new ParDef("@UserGUID", GXType.NChar, 40, 0) ,
            new ParDef("@UserAttId", GXType.NChar, 60, 0) ,
            new ParDef("@UserAttMVId", GXType.NChar, 60, 0) ,
            new ParDef("@UserAttMVVal", GXType.NVarChar, 2048, 100){Nullable=true}
            };
            // The UserAtt insert writes an empty UserAttToken; the UPDATE and the DELETE carry
            // GX_MASKLOOPLOCK in their error mask, while the inserts do not.
            def = new CursorDef[] {
                new CursorDef("P00MZ2", "UPDATE gam.[UserAtt] SET [UserAttVal]=@UserAttVal, [UserAttIsMV]=@UserAttIsMV  WHERE [UserGUID] = @AV9User__Guid and [UserAttId] = @AV10UserAttribute__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MZ2)
               ,new CursorDef("P00MZ3", "INSERT INTO gam.[UserAtt]([UserGUID], [UserAttId], [UserAttIsMV], [UserAttVal], [UserAttToken]) VALUES(@UserGUID, @UserAttId, @UserAttIsMV, @UserAttVal, '')", GxErrorMask.GX_NOMASK, prmP00MZ3)
               ,new CursorDef("P00MZ4", "DELETE FROM gam.[UserAttMultiValue]  WHERE [UserGUID] = @AV9User__Guid and [UserAttId] = @AV10UserAttribute__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MZ4)
               ,new CursorDef("P00MZ5", "INSERT INTO gam.[UserAttMultiValue]([UserGUID], [UserAttId], [UserAttMVId], [UserAttMVVal]) VALUES(@UserGUID, @UserAttId, @UserAttMVId, @UserAttMVVal)", GxErrorMask.GX_NOMASK, prmP00MZ5)
            };
         }
      }

      /// <summary>
      /// None of these cursors returns rows, so there is nothing to read back.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Binds these cursors to the GAM data store, the same one loaded as dsGAM.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}

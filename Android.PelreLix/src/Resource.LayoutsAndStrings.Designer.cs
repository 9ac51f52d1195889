#pragma warning disable 1591

namespace Android.PelreLix {
	
	
	/// <summary>Auto-generated class holding resources for strings, layouts, images, etc, embedded for reading at runtime.</summary>
	public partial class Resource {
		
		public partial class Layout {
			
			// aapt resource value: 0x7f040000
			public const int abc_action_bar_title_item = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_action_bar_up_container = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_action_bar_view_list_nav_layout = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_action_menu_item_layout = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_action_menu_layout = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_action_mode_bar = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_action_mode_close_item_material = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_activity_chooser_view = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_activity_chooser_view_list_item = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_alert_dialog_button_bar_material = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_alert_dialog_material = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_dialog_title_material = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int abc_expanded_menu_layout = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int abc_list_menu_item_checkbox = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int abc_list_menu_item_icon = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int abc_list_menu_item_layout = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int abc_list_menu_item_radio = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int abc_popup_menu_item_layout = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int abc_screen_content_include = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int abc_screen_simple = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int abc_screen_simple_overlay_action_mode = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int abc_screen_toolbar = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int abc_search_dropdown_item_icons_2line = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int abc_search_view = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int abc_select_dialog_material = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int AccountListView = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int AccountView = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int AddCardView = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int DemoRewardsView = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int InputDialogFragment = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int LocationListItem = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int LoyaltyAccountFragmentView = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int Main = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int MainScreenNoRewardsView = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int MainScreenRewardsButtonView = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int MainScreenRewardsOnlyView = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int MainScreenView = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int mr_chooser_dialog = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int mr_chooser_list_item = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int mr_controller_material_dialog_b = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int mr_controller_volume_item = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int mr_playback_control = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int mr_volume_control = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int notification_media_action = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int notification_media_cancel_action = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int notification_template_big_media = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int notification_template_big_media_narrow = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int notification_template_lines = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int notification_template_media = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int notification_template_part_chronometer = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int notification_template_part_time = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int options = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int Order = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int OrderHistoryListItem = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int OrderHistoryListView = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int OrderHistoryView = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int PaymentMethodListItem = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int place_autocomplete_fragment = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int place_autocomplete_item_powered_by_google = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int place_autocomplete_item_prediction = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int place_autocomplete_progress = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int RegistrationView = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int results = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int RewardsView = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int select_dialog_item_material = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int select_dialog_multichoice_material = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int select_dialog_singlechoice_material = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int SignInView = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int SignUpView = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int StoresView = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int support_simple_spinner_dropdown_item = 2130968646;
			
			// aapt resource value: 0x7f040047
			public const int test_result = 2130968647;
			
			// aapt resource value: 0x7f040048
			public const int test_suite = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int TutorialView = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int zxingscanneractivitylayout = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int zxingscannerfragmentlayout = 2130968651;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Mipmap {
			
			// aapt resource value: 0x7f030000
			public const int Icon = 2130903040;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f0a0030
			public const int abc_action_bar_home_description = 2131361840;
			
			// aapt resource value: 0x7f0a0031
			public const int abc_action_bar_home_description_format = 2131361841;
			
			// aapt resource value: 0x7f0a0032
			public const int abc_action_bar_home_subtitle_description_format = 2131361842;
			
			// aapt resource value: 0x7f0a0033
			public const int abc_action_bar_up_description = 2131361843;
			
			// aapt resource value: 0x7f0a0034
			public const int abc_action_menu_overflow_description = 2131361844;
			
			// aapt resource value: 0x7f0a0035
			public const int abc_action_mode_done = 2131361845;
			
			// aapt resource value: 0x7f0a0036
			public const int abc_activity_chooser_view_see_all = 2131361846;
			
			// aapt resource value: 0x7f0a0037
			public const int abc_activitychooserview_choose_application = 2131361847;
			
			// aapt resource value: 0x7f0a0038
			public const int abc_capital_off = 2131361848;
			
			// aapt resource value: 0x7f0a0039
			public const int abc_capital_on = 2131361849;
			
			// aapt resource value: 0x7f0a003a
			public const int abc_search_hint = 2131361850;
			
			// aapt resource value: 0x7f0a003b
			public const int abc_searchview_description_clear = 2131361851;
			
			// aapt resource value: 0x7f0a003c
			public const int abc_searchview_description_query = 2131361852;
			
			// aapt resource value: 0x7f0a003d
			public const int abc_searchview_description_search = 2131361853;
			
			// aapt resource value: 0x7f0a003e
			public const int abc_searchview_description_submit = 2131361854;
			
			// aapt resource value: 0x7f0a003f
			public const int abc_searchview_description_voice = 2131361855;
			
			// aapt resource value: 0x7f0a0040
			public const int abc_shareactionprovider_share_with = 2131361856;
			
			// aapt resource value: 0x7f0a0041
			public const int abc_shareactionprovider_share_with_application = 2131361857;
			
			// aapt resource value: 0x7f0a0042
			public const int abc_toolbar_collapse_description = 2131361858;
			
			// aapt resource value: 0x7f0a0046
			public const int app_name = 2131361862;
			
			// aapt resource value: 0x7f0a0003
			public const int auth_google_play_services_client_facebook_display_name = 2131361795;
			
			// aapt resource value: 0x7f0a0002
			public const int auth_google_play_services_client_google_display_name = 2131361794;
			
			// aapt resource value: 0x7f0a001a
			public const int common_google_play_services_api_unavailable_text = 2131361818;
			
			// aapt resource value: 0x7f0a000c
			public const int common_google_play_services_enable_button = 2131361804;
			
			// aapt resource value: 0x7f0a000b
			public const int common_google_play_services_enable_text = 2131361803;
			
			// aapt resource value: 0x7f0a000a
			public const int common_google_play_services_enable_title = 2131361802;
			
			// aapt resource value: 0x7f0a0009
			public const int common_google_play_services_install_button = 2131361801;
			
			// aapt resource value: 0x7f0a0007
			public const int common_google_play_services_install_text_phone = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int common_google_play_services_install_text_tablet = 2131361800;
			
			// aapt resource value: 0x7f0a0006
			public const int common_google_play_services_install_title = 2131361798;
			
			// aapt resource value: 0x7f0a0015
			public const int common_google_play_services_invalid_account_text = 2131361813;
			
			// aapt resource value: 0x7f0a0014
			public const int common_google_play_services_invalid_account_title = 2131361812;
			
			// aapt resource value: 0x7f0a0013
			public const int common_google_play_services_network_error_text = 2131361811;
			
			// aapt resource value: 0x7f0a0012
			public const int common_google_play_services_network_error_title = 2131361810;
			
			// aapt resource value: 0x7f0a0005
			public const int common_google_play_services_notification_ticker = 2131361797;
			
			// aapt resource value: 0x7f0a001e
			public const int common_google_play_services_restricted_profile_text = 2131361822;
			
			// aapt resource value: 0x7f0a001d
			public const int common_google_play_services_restricted_profile_title = 2131361821;
			
			// aapt resource value: 0x7f0a001c
			public const int common_google_play_services_sign_in_failed_text = 2131361820;
			
			// aapt resource value: 0x7f0a001b
			public const int common_google_play_services_sign_in_failed_title = 2131361819;
			
			// aapt resource value: 0x7f0a0004
			public const int common_google_play_services_unknown_issue = 2131361796;
			
			// aapt resource value: 0x7f0a0017
			public const int common_google_play_services_unsupported_text = 2131361815;
			
			// aapt resource value: 0x7f0a0016
			public const int common_google_play_services_unsupported_title = 2131361814;
			
			// aapt resource value: 0x7f0a0018
			public const int common_google_play_services_update_button = 2131361816;
			
			// aapt resource value: 0x7f0a000e
			public const int common_google_play_services_update_text = 2131361806;
			
			// aapt resource value: 0x7f0a000d
			public const int common_google_play_services_update_title = 2131361805;
			
			// aapt resource value: 0x7f0a0011
			public const int common_google_play_services_updating_text = 2131361809;
			
			// aapt resource value: 0x7f0a0010
			public const int common_google_play_services_updating_title = 2131361808;
			
			// aapt resource value: 0x7f0a000f
			public const int common_google_play_services_wear_update_text = 2131361807;
			
			// aapt resource value: 0x7f0a0019
			public const int common_open_on_phone = 2131361817;
			
			// aapt resource value: 0x7f0a001f
			public const int common_signin_button_text = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public const int common_signin_button_text_long = 2131361824;
			
			// aapt resource value: 0x7f0a0045
			public const int hello = 2131361861;
			
			// aapt resource value: 0x7f0a0044
			public const int library_name = 2131361860;
			
			// aapt resource value: 0x7f0a0021
			public const int mr_button_content_description = 2131361825;
			
			// aapt resource value: 0x7f0a0022
			public const int mr_chooser_searching = 2131361826;
			
			// aapt resource value: 0x7f0a0023
			public const int mr_chooser_title = 2131361827;
			
			// aapt resource value: 0x7f0a0024
			public const int mr_controller_casting_screen = 2131361828;
			
			// aapt resource value: 0x7f0a0025
			public const int mr_controller_close_description = 2131361829;
			
			// aapt resource value: 0x7f0a0026
			public const int mr_controller_collapse_group = 2131361830;
			
			// aapt resource value: 0x7f0a0027
			public const int mr_controller_disconnect = 2131361831;
			
			// aapt resource value: 0x7f0a0028
			public const int mr_controller_expand_group = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int mr_controller_no_info_available = 2131361833;
			
			// aapt resource value: 0x7f0a002a
			public const int mr_controller_no_media_selected = 2131361834;
			
			// aapt resource value: 0x7f0a002b
			public const int mr_controller_pause = 2131361835;
			
			// aapt resource value: 0x7f0a002c
			public const int mr_controller_play = 2131361836;
			
			// aapt resource value: 0x7f0a002d
			public const int mr_controller_stop = 2131361837;
			
			// aapt resource value: 0x7f0a002e
			public const int mr_system_route_name = 2131361838;
			
			// aapt resource value: 0x7f0a002f
			public const int mr_user_route_category_name = 2131361839;
			
			// aapt resource value: 0x7f0a0001
			public const int place_autocomplete_clear_button = 2131361793;
			
			// aapt resource value: 0x7f0a0000
			public const int place_autocomplete_search_hint = 2131361792;
			
			// aapt resource value: 0x7f0a0043
			public const int status_bar_notification_info_overflow = 2131361859;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace Android.RALVINO {
	
	
	public partial class Resource {
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_btn_borderless_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_btn_check_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_btn_check_to_on_mtrl_000 = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_btn_check_to_on_mtrl_015 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_btn_default_mtrl_shape = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_btn_radio_material = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_cab_background_internal_bg = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_cab_background_top_material = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_top_mtrl_alpha = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_dialog_material_background_dark = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_dialog_material_background_light = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_edit_text_material = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_ic_clear_mtrl_alpha = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_share_mtrl_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_search_api_mtrl_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_item_background_holo_dark = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_item_background_holo_light = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_list_divider_mtrl_alpha = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_list_focused_holo = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_list_longpressed_holo = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_list_pressed_holo_dark = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_list_pressed_holo_light = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_list_selector_background_transition_holo_dark = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_list_selector_background_transition_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_list_selector_disabled_holo_dark = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_list_selector_disabled_holo_light = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_selector_holo_dark = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_selector_holo_light = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_popup_background_mtrl_mult = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_ratingbar_full_material = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_spinner_mtrl_am_alpha = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_spinner_textfield_background_material = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_switch_thumb_material = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_switch_track_mtrl_alpha = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_tab_indicator_material = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_tab_indicator_mtrl_alpha = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_text_cursor_mtrl_alpha = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_textfield_activated_mtrl_alpha = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_textfield_default_mtrl_alpha = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_textfield_search_default_mtrl_alpha = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_textfield_search_material = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int account300 = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int add_viritualcardbutton_drawabletop = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int add_virtualcardbutton_drawablebottom = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int amex120 = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int bg = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int button_enabled = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int button_pressed = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int cast_ic_notification_0 = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int cast_ic_notification_1 = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int cast_ic_notification_2 = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int cast_ic_notification_connecting = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int cast_ic_notification_on = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int catering = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int close_button90 = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int common_full_open_on_phone = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int common_ic_googleplayservices = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int common_signin_btn_icon_dark = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int common_signin_btn_icon_disabled_dark = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int common_signin_btn_icon_disabled_focus_light = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int common_signin_btn_icon_disabled_light = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int common_signin_btn_icon_focus_dark = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int common_signin_btn_icon_focus_light = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int common_signin_btn_icon_light = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int common_signin_btn_icon_normal_dark = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int common_signin_btn_icon_normal_light = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int common_signin_btn_icon_pressed_dark = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int common_signin_btn_icon_pressed_light = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int common_signin_btn_text_dark = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int common_signin_btn_text_disabled_dark = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int common_signin_btn_text_disabled_focus_dark = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int common_signin_btn_text_disabled_focus_light = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int common_signin_btn_text_disabled_light = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int common_signin_btn_text_focus_dark = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int common_signin_btn_text_focus_light = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int common_signin_btn_text_light = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int common_signin_btn_text_normal_dark = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int common_signin_btn_text_normal_light = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int common_signin_btn_text_pressed_dark = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int common_signin_btn_text_pressed_light = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int default_bg = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int default_button_states = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int default_card_back = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int default_card_front = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int default_logo = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int default_logo_bg = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int default_logo_bg_btm = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int default_tutorial_overlay = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int default_tutorial_overlay_no_rewards = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int delivery = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int discover120 = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int down_arrow_160x40 = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int zalvelia_bg = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int history300 = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int home_button_300x90 = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int home_button_left_300x90 = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int ic_cast_dark = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int ic_cast_disabled_light = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int ic_cast_light = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int ic_cast_off_light = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int ic_cast_on_0_light = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int ic_cast_on_1_light = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int ic_cast_on_2_light = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int ic_cast_on_light = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int ic_media_pause = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int ic_media_play = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int ic_media_route_disabled_mono_dark = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int ic_media_route_off_mono_dark = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int ic_media_route_on_0_mono_dark = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int ic_media_route_on_1_mono_dark = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int ic_media_route_on_2_mono_dark = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int ic_media_route_on_mono_dark = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int ic_pause_dark = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int ic_pause_light = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int ic_play_dark = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int ic_play_light = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int ic_plusone_medium_off_client = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int ic_plusone_small_off_client = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int ic_plusone_standard_off_client = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int ic_plusone_tall_off_client = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int ic_setting_dark = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int ic_setting_light = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int Icon = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int left_arrow_60x180 = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int logo = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int logo_bg = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int logo_bg_btm = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int mastercard120 = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int mr_ic_audio_vol = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int mr_ic_media_route_connecting_mono_dark = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int mr_ic_media_route_connecting_mono_light = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int mr_ic_media_route_mono_dark = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int mr_ic_media_route_mono_light = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int mr_ic_pause_dark = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int mr_ic_pause_light = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int mr_ic_play_dark = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int mr_ic_play_light = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int mr_ic_settings_dark = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int mr_ic_settings_light = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int oat = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int order_button200 = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int powered_by_google_dark = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int powered_by_google_light = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int reminder_460x240 = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int reminder_no_rewards_460_240 = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int reminder_no_rewards_white = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int rewards300 = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int rewards_add_300 = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int rewards_button200 = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int right_arrow_60x180 = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int takeout = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int togo_logo_66 = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int up_arrow_160x40 = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int visa120 = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int vpi__tab_indicator = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int vpi__tab_selected_focused_holo = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int vpi__tab_selected_holo = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int vpi__tab_selected_pressed_holo = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int vpi__tab_unselected_focused_holo = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int vpi__tab_unselected_holo = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int vpi__tab_unselected_pressed_holo = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int notification_template_icon_bg = 2130837684;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0d0072
			public const int AuthView = 2131558514;
			
			// aapt resource value: 0x7f0d00a1
			public const int InputDialogCancelButton = 2131558561;
			
			// aapt resource value: 0x7f0d009e
			public const int InputDialogEditText = 2131558558;
			
			// aapt resource value: 0x7f0d00a0
			public const int InputDialogSubmitButton = 2131558560;
			
			// aapt resource value: 0x7f0d009d
			public const int TitleTextView = 2131558557;
			
			// aapt resource value: 0x7f0d006e
			public const int accountImage = 2131558510;
			
			// aapt resource value: 0x7f0d00b8
			public const int accountImageButton = 2131558584;
			
			// aapt resource value: 0x7f0d00c9
			public const int action0 = 2131558601;
			
			// aapt resource value: 0x7f0d005b
			public const int action_bar = 2131558491;
			
			// aapt resource value: 0x7f0d0000
			public const int action_bar_activity_content = 2131558400;
			
			// aapt resource value: 0x7f0d005a
			public const int action_bar_container = 2131558490;
			
			// aapt resource value: 0x7f0d0056
			public const int action_bar_root = 2131558486;
			
			// aapt resource value: 0x7f0d0001
			public const int action_bar_spinner = 2131558401;
			
			// aapt resource value: 0x7f0d003f
			public const int action_bar_subtitle = 2131558463;
			
			// aapt resource value: 0x7f0d003e
			public const int action_bar_title = 2131558462;
			
			// aapt resource value: 0x7f0d005c
			public const int action_context_bar = 2131558492;
			
			// aapt resource value: 0x7f0d00cd
			public const int action_divider = 2131558605;
			
			// aapt resource value: 0x7f0d0002
			public const int action_menu_divider = 2131558402;
			
			// aapt resource value: 0x7f0d0003
			public const int action_menu_presenter = 2131558403;
			
			// aapt resource value: 0x7f0d0058
			public const int action_mode_bar = 2131558488;
			
			// aapt resource value: 0x7f0d0057
			public const int action_mode_bar_stub = 2131558487;
			
			// aapt resource value: 0x7f0d0040
			public const int action_mode_close_button = 2131558464;
			
			// aapt resource value: 0x7f0d0041
			public const int activity_chooser_view_content = 2131558465;
			
			// aapt resource value: 0x7f0d0091
			public const int addButton = 2131558545;
			
			// aapt resource value: 0x7f0d0099
			public const int addCardButton = 2131558553;
			
			// aapt resource value: 0x7f0d009a
			public const int addVirtualCardButton = 2131558554;
			
			// aapt resource value: 0x7f0d009b
			public const int addVirtualCardText = 2131558555;
			
			// aapt resource value: 0x7f0d0038
			public const int adjust_height = 2131558456;
			
			// aapt resource value: 0x7f0d0039
			public const int adjust_width = 2131558457;
			
			// aapt resource value: 0x7f0d00ed
			public const int agreeToTermsTextView = 2131558637;
			
			// aapt resource value: 0x7f0d004b
			public const int alertTitle = 2131558475;
			
			// aapt resource value: 0x7f0d0017
			public const int always = 2131558423;
			
			// aapt resource value: 0x7f0d00c0
			public const int art = 2131558592;
			
			// aapt resource value: 0x7f0d0087
			public const int backArrowImageButton = 2131558535;
			
			// aapt resource value: 0x7f0d0092
			public const int background = 2131558546;
			
			// aapt resource value: 0x7f0d00df
			public const int backgroundAuth = 2131558623;
			
			// aapt resource value: 0x7f0d00ff
			public const int backgroundBlack = 2131558655;
			
			// aapt resource value: 0x7f0d00ad
			public const int backgroundImage = 2131558573;
			
			// aapt resource value: 0x7f0d00ae
			public const int backgroundImageView = 2131558574;
			
			// aapt resource value: 0x7f0d006a
			public const int backgroundNonAuth = 2131558506;
			
			// aapt resource value: 0x7f0d00b6
			public const int backgroundViewImage = 2131558582;
			
			// aapt resource value: 0x7f0d00aa
			public const int balanceText = 2131558570;
			
			// aapt resource value: 0x7f0d0014
			public const int beginning = 2131558420;
			
			// aapt resource value: 0x7f0d007d
			public const int birthdayLabel = 2131558525;
			
			// aapt resource value: 0x7f0d007e
			public const int birthdayTextView = 2131558526;
			
			// aapt resource value: 0x7f0d0093
			public const int blackBackgroundViewImage = 2131558547;
			
			// aapt resource value: 0x7f0d002d
			public const int book_now = 2131558445;
			
			// aapt resource value: 0x7f0d003c
			public const int bottom = 2131558460;
			
			// aapt resource value: 0x7f0d0085
			public const int btnBirthday = 2131558533;
			
			// aapt resource value: 0x7f0d0083
			public const int btnFirstName = 2131558531;
			
			// aapt resource value: 0x7f0d0084
			public const int btnLastName = 2131558532;
			
			// aapt resource value: 0x7f0d0051
			public const int buttonPanel = 2131558481;
			
			// aapt resource value: 0x7f0d00c6
			public const int buttons = 2131558598;
			
			// aapt resource value: 0x7f0d002a
			public const int buyButton = 2131558442;
			
			// aapt resource value: 0x7f0d002e
			public const int buy_now = 2131558446;
			
			// aapt resource value: 0x7f0d002f
			public const int buy_with_google = 2131558447;
			
			// aapt resource value: 0x7f0d0090
			public const int cancelButton = 2131558544;
			
			// aapt resource value: 0x7f0d00ca
			public const int cancel_action = 2131558602;
			
			// aapt resource value: 0x7f0d0088
			public const int cardBackgroundImage = 2131558536;
			
			// aapt resource value: 0x7f0d00a8
			public const int cardImage = 2131558568;
			
			// aapt resource value: 0x7f0d008a
			public const int cardNumberText = 2131558538;
			
			// aapt resource value: 0x7f0d00e2
			public const int cardTypeNumberTextView = 2131558626;
			
			// aapt resource value: 0x7f0d0009
			public const int cast_notification_id = 2131558409;
			
			// aapt resource value: 0x7f0d0081
			public const int changePasswordButton = 2131558529;
			
			// aapt resource value: 0x7f0d0053
			public const int checkbox = 2131558483;
			
			// aapt resource value: 0x7f0d00d0
			public const int chronometer = 2131558608;
			
			// aapt resource value: 0x7f0d0031
			public const int classic = 2131558449;
			
			// aapt resource value: 0x7f0d0018
			public const int collapseActionView = 2131558424;
			
			// aapt resource value: 0x7f0d0107
			public const int contentFrame = 2131558663;
			
			// aapt resource value: 0x7f0d004c
			public const int contentPanel = 2131558476;
			
			// aapt resource value: 0x7f0d00e1
			public const int creditCardLogoImage = 2131558625;
			
			// aapt resource value: 0x7f0d0050
			public const int custom = 2131558480;
			
			// aapt resource value: 0x7f0d004f
			public const int customPanel = 2131558479;
			
			// aapt resource value: 0x7f0d00da
			public const int dateAndTimeText = 2131558618;
			
			// aapt resource value: 0x7f0d00f4
			public const int dateOfBirthText = 2131558644;
			
			// aapt resource value: 0x7f0d0059
			public const int decor_content_parent = 2131558489;
			
			// aapt resource value: 0x7f0d0044
			public const int default_activity_button = 2131558468;
			
			// aapt resource value: 0x7f0d00bf
			public const int default_control_frame = 2131558591;
			
			// aapt resource value: 0x7f0d001c
			public const int dialog = 2131558428;
			
			// aapt resource value: 0x7f0d000d
			public const int disableHome = 2131558413;
			
			// aapt resource value: 0x7f0d00c7
			public const int disconnect = 2131558599;
			
			// aapt resource value: 0x7f0d0030
			public const int donate_with_google = 2131558448;
			
			// aapt resource value: 0x7f0d001d
			public const int dropdown = 2131558429;
			
			// aapt resource value: 0x7f0d005d
			public const int edit_query = 2131558493;
			
			// aapt resource value: 0x7f0d007a
			public const int emailLabel = 2131558522;
			
			// aapt resource value: 0x7f0d00e9
			public const int emailText = 2131558633;
			
			// aapt resource value: 0x7f0d007b
			public const int emailTextView = 2131558523;
			
			// aapt resource value: 0x7f0d0015
			public const int end = 2131558421;
			
			// aapt resource value: 0x7f0d00d5
			public const int end_padder = 2131558613;
			
			// aapt resource value: 0x7f0d0042
			public const int expand_activities_button = 2131558466;
			
			// aapt resource value: 0x7f0d0052
			public const int expanded_menu = 2131558482;
			
			// aapt resource value: 0x7f0d00e3
			public const int expirationDateTextView = 2131558627;
			
			// aapt resource value: 0x7f0d0073
			public const int firstNameLabel = 2131558515;
			
			// aapt resource value: 0x7f0d00f2
			public const int firstNameText = 2131558642;
			
			// aapt resource value: 0x7f0d0074
			public const int firstNameTextView = 2131558516;
			
			// aapt resource value: 0x7f0d006c
			public const int footerView = 2131558508;
			
			// aapt resource value: 0x7f0d00fb
			public const int forgotPasswordButton = 2131558651;
			
			// aapt resource value: 0x7f0d0032
			public const int grayscale = 2131558450;
			
			// aapt resource value: 0x7f0d006d
			public const int headerLayout = 2131558509;
			
			// aapt resource value: 0x7f0d00e5
			public const int headerView = 2131558629;
			
			// aapt resource value: 0x7f0d00e0
			public const int historyListView = 2131558624;
			
			// aapt resource value: 0x7f0d0024
			public const int holo_dark = 2131558436;
			
			// aapt resource value: 0x7f0d0025
			public const int holo_light = 2131558437;
			
			// aapt resource value: 0x7f0d0004
			public const int home = 2131558404;
			
			// aapt resource value: 0x7f0d000e
			public const int homeAsUp = 2131558414;
			
			// aapt resource value: 0x7f0d0086
			public const int homeButton = 2131558534;
			
			// aapt resource value: 0x7f0d0035
			public const int hybrid = 2131558453;
			
			// aapt resource value: 0x7f0d0046
			public const int icon = 2131558470;
			
			// aapt resource value: 0x7f0d0019
			public const int ifRoom = 2131558425;
			
			// aapt resource value: 0x7f0d0043
			public const int image = 2131558467;
			
			// aapt resource value: 0x7f0d00e6
			public const int imageView1 = 2131558630;
			
			// aapt resource value: 0x7f0d00d4
			public const int info = 2131558612;
			
			// aapt resource value: 0x7f0d0094
			public const int infoButton = 2131558548;
			
			// aapt resource value: 0x7f0d0077
			public const int lastNameLabel = 2131558519;
			
			// aapt resource value: 0x7f0d00f3
			public const int lastNameText = 2131558643;
			
			// aapt resource value: 0x7f0d0078
			public const int lastNameTextView = 2131558520;
			
			// aapt resource value: 0x7f0d00ce
			public const int line1 = 2131558606;
			
			// aapt resource value: 0x7f0d00d2
			public const int line3 = 2131558610;
			
			// aapt resource value: 0x7f0d00db
			public const int lineBorder = 2131558619;
			
			// aapt resource value: 0x7f0d009f
			public const int linearLayout1 = 2131558559;
			
			// aapt resource value: 0x7f0d00ee
			public const int linearLayout2 = 2131558638;
			
			// aapt resource value: 0x7f0d00f5
			public const int linearLayout3 = 2131558645;
			
			// aapt resource value: 0x7f0d000a
			public const int listMode = 2131558410;
			
			// aapt resource value: 0x7f0d0045
			public const int list_item = 2131558469;
			
			// aapt resource value: 0x7f0d0101
			public const int llStoreButtons = 2131558657;
			
			// aapt resource value: 0x7f0d009c
			public const int loadButton = 2131558556;
			
			// aapt resource value: 0x7f0d00a3
			public const int locationAddress = 2131558563;
			
			// aapt resource value: 0x7f0d00a4
			public const int locationDistance = 2131558564;
			
			// aapt resource value: 0x7f0d00a7
			public const int locationHours = 2131558567;
			
			// aapt resource value: 0x7f0d00a2
			public const int locationName = 2131558562;
			
			// aapt resource value: 0x7f0d00d9
			public const int locationNameText = 2131558617;
			
			// aapt resource value: 0x7f0d00a6
			public const int locationPhoneNumber = 2131558566;
			
			// aapt resource value: 0x7f0d00b1
			public const int logoBackgroundBottomImage = 2131558577;
			
			// aapt resource value: 0x7f0d00af
			public const int logoBackgroundImage = 2131558575;
			
			// aapt resource value: 0x7f0d00b0
			public const int logoImage = 2131558576;
			
			// aapt resource value: 0x7f0d00a9
			public const int loyaltyAccountNumberText = 2131558569;
			
			// aapt resource value: 0x7f0d0103
			public const int mapButton = 2131558659;
			
			// aapt resource value: 0x7f0d002c
			public const int match_parent = 2131558444;
			
			// aapt resource value: 0x7f0d00cc
			public const int media_actions = 2131558604;
			
			// aapt resource value: 0x7f0d00be
			public const int media_route_control_frame = 2131558590;
			
			// aapt resource value: 0x7f0d00ba
			public const int media_route_list = 2131558586;
			
			// aapt resource value: 0x7f0d00c4
			public const int media_route_volume_layout = 2131558596;
			
			// aapt resource value: 0x7f0d00c5
			public const int media_route_volume_slider = 2131558597;
			
			// aapt resource value: 0x7f0d0016
			public const int middle = 2131558422;
			
			// aapt resource value: 0x7f0d0033
			public const int monochrome = 2131558451;
			
			// aapt resource value: 0x7f0d001f
			public const int multiply = 2131558431;
			
			// aapt resource value: 0x7f0d00ac
			public const int myButton = 2131558572;
			
			// aapt resource value: 0x7f0d0102
			public const int nearestButton = 2131558658;
			
			// aapt resource value: 0x7f0d001a
			public const int never = 2131558426;
			
			// aapt resource value: 0x7f0d006b
			public const int nonAuthView = 2131558507;
			
			// aapt resource value: 0x7f0d000f
			public const int none = 2131558415;
			
			// aapt resource value: 0x7f0d000b
			public const int normal = 2131558411;
			
			// aapt resource value: 0x7f0d00d8
			public const int orderButton = 2131558616;
			
			// aapt resource value: 0x7f0d00dd
			public const int orderDetailsText = 2131558621;
			
			// aapt resource value: 0x7f0d00de
			public const int orderHistoryImage = 2131558622;
			
			// aapt resource value: 0x7f0d00b2
			public const int orderRoundButton = 2131558578;
			
			// aapt resource value: 0x7f0d00d6
			public const int orderView = 2131558614;
			
			// aapt resource value: 0x7f0d0048
			public const int parentPanel = 2131558472;
			
			// aapt resource value: 0x7f0d00eb
			public const int passwordConfirmText = 2131558635;
			
			// aapt resource value: 0x7f0d00ea
			public const int passwordText = 2131558634;
			
			// aapt resource value: 0x7f0d0080
			public const int paymentMethodEndLine = 2131558528;
			
			// aapt resource value: 0x7f0d0075
			public const int paymentMethodLabel = 2131558517;
			
			// aapt resource value: 0x7f0d007f
			public const int paymentMethodsListView = 2131558527;
			
			// aapt resource value: 0x7f0d008d
			public const int pinText = 2131558541;
			
			// aapt resource value: 0x7f0d00c1
			public const int play_pause = 2131558593;
			
			// aapt resource value: 0x7f0d00ab
			public const int pointsText = 2131558571;
			
			// aapt resource value: 0x7f0d00dc
			public const int priceText = 2131558620;
			
			// aapt resource value: 0x7f0d0026
			public const int production = 2131558438;
			
			// aapt resource value: 0x7f0d0005
			public const int progress_circular = 2131558405;
			
			// aapt resource value: 0x7f0d0006
			public const int progress_horizontal = 2131558406;
			
			// aapt resource value: 0x7f0d0055
			public const int radio = 2131558485;
			
			// aapt resource value: 0x7f0d0071
			public const int registerButton = 2131558513;
			
			// aapt resource value: 0x7f0d0098
			public const int rewardCardsScrollView = 2131558552;
			
			// aapt resource value: 0x7f0d00b5
			public const int rewardsButton = 2131558581;
			
			// aapt resource value: 0x7f0d00b7
			public const int rewardsImageButton = 2131558583;
			
			// aapt resource value: 0x7f0d008f
			public const int rlButtons = 2131558543;
			
			// aapt resource value: 0x7f0d00bc
			public const int route_name = 2131558588;
			
			// aapt resource value: 0x7f0d0027
			public const int sandbox = 2131558439;
			
			// aapt resource value: 0x7f0d0036
			public const int satellite = 2131558454;
			
			// aapt resource value: 0x7f0d0020
			public const int screen = 2131558432;
			
			// aapt resource value: 0x7f0d004d
			public const int scrollView = 2131558477;
			
			// aapt resource value: 0x7f0d005f
			public const int search_badge = 2131558495;
			
			// aapt resource value: 0x7f0d005e
			public const int search_bar = 2131558494;
			
			// aapt resource value: 0x7f0d0060
			public const int search_button = 2131558496;
			
			// aapt resource value: 0x7f0d0065
			public const int search_close_btn = 2131558501;
			
			// aapt resource value: 0x7f0d0061
			public const int search_edit_frame = 2131558497;
			
			// aapt resource value: 0x7f0d0067
			public const int search_go_btn = 2131558503;
			
			// aapt resource value: 0x7f0d0062
			public const int search_mag_icon = 2131558498;
			
			// aapt resource value: 0x7f0d0063
			public const int search_plate = 2131558499;
			
			// aapt resource value: 0x7f0d0064
			public const int search_src_text = 2131558500;
			
			// aapt resource value: 0x7f0d0068
			public const int search_voice_btn = 2131558504;
			
			// aapt resource value: 0x7f0d0069
			public const int select_dialog_listview = 2131558505;
			
			// aapt resource value: 0x7f0d002b
			public const int selectionDetails = 2131558443;
			
			// aapt resource value: 0x7f0d00bd
			public const int settings = 2131558589;
			
			// aapt resource value: 0x7f0d0054
			public const int shortcut = 2131558484;
			
			// aapt resource value: 0x7f0d0010
			public const int showCustom = 2131558416;
			
			// aapt resource value: 0x7f0d0011
			public const int showHome = 2131558417;
			
			// aapt resource value: 0x7f0d0012
			public const int showTitle = 2131558418;
			
			// aapt resource value: 0x7f0d0070
			public const int signInButton = 2131558512;
			
			// aapt resource value: 0x7f0d0096
			public const int signInCardImage = 2131558550;
			
			// aapt resource value: 0x7f0d006f
			public const int signInLabel = 2131558511;
			
			// aapt resource value: 0x7f0d0082
			public const int signOutButton = 2131558530;
			
			// aapt resource value: 0x7f0d00f7
			public const int signUpButton = 2131558647;
			
			// aapt resource value: 0x7f0d0034
			public const int slide = 2131558452;
			
			// aapt resource value: 0x7f0d0007
			public const int split_action_bar = 2131558407;
			
			// aapt resource value: 0x7f0d0021
			public const int src_atop = 2131558433;
			
			// aapt resource value: 0x7f0d0022
			public const int src_in = 2131558434;
			
			// aapt resource value: 0x7f0d0023
			public const int src_over = 2131558435;
			
			// aapt resource value: 0x7f0d00cb
			public const int status_bar_latest_event_content = 2131558603;
			
			// aapt resource value: 0x7f0d00ef
			public const int stepOneCancelButton = 2131558639;
			
			// aapt resource value: 0x7f0d00e8
			public const int stepOneLayout = 2131558632;
			
			// aapt resource value: 0x7f0d00f0
			public const int stepOneNextButton = 2131558640;
			
			// aapt resource value: 0x7f0d00f6
			public const int stepTwoCancelButton = 2131558646;
			
			// aapt resource value: 0x7f0d00f1
			public const int stepTwoLayout = 2131558641;
			
			// aapt resource value: 0x7f0d00c8
			public const int stop = 2131558600;
			
			// aapt resource value: 0x7f0d0104
			public const int storeListView = 2131558660;
			
			// aapt resource value: 0x7f0d0105
			public const int storeMapView = 2131558661;
			
			// aapt resource value: 0x7f0d00b3
			public const int storeNameButton = 2131558579;
			
			// aapt resource value: 0x7f0d00b9
			public const int storesImageButton = 2131558585;
			
			// aapt resource value: 0x7f0d0100
			public const int storesTitleLabel = 2131558656;
			
			// aapt resource value: 0x7f0d0028
			public const int strict_sandbox = 2131558440;
			
			// aapt resource value: 0x7f0d0066
			public const int submit_area = 2131558502;
			
			// aapt resource value: 0x7f0d00c3
			public const int subtitle = 2131558595;
			
			// aapt resource value: 0x7f0d000c
			public const int tabMode = 2131558412;
			
			// aapt resource value: 0x7f0d00ec
			public const int termsToggle = 2131558636;
			
			// aapt resource value: 0x7f0d0037
			public const int terrain = 2131558455;
			
			// aapt resource value: 0x7f0d0029
			public const int test = 2131558441;
			
			// aapt resource value: 0x7f0d00d3
			public const int text = 2131558611;
			
			// aapt resource value: 0x7f0d00d1
			public const int text2 = 2131558609;
			
			// aapt resource value: 0x7f0d004e
			public const int textSpacerNoButtons = 2131558478;
			
			// aapt resource value: 0x7f0d00e7
			public const int textView1 = 2131558631;
			
			// aapt resource value: 0x7f0d00c2
			public const int text_wrapper = 2131558594;
			
			// aapt resource value: 0x7f0d00cf
			public const int time = 2131558607;
			
			// aapt resource value: 0x7f0d0047
			public const int title = 2131558471;
			
			// aapt resource value: 0x7f0d0095
			public const int titleLabel = 2131558549;
			
			// aapt resource value: 0x7f0d00bb
			public const int title_bar = 2131558587;
			
			// aapt resource value: 0x7f0d004a
			public const int title_template = 2131558474;
			
			// aapt resource value: 0x7f0d0097
			public const int titles = 2131558551;
			
			// aapt resource value: 0x7f0d00f8
			public const int togoLogoImage = 2131558648;
			
			// aapt resource value: 0x7f0d003d
			public const int top = 2131558461;
			
			// aapt resource value: 0x7f0d0049
			public const int topPanel = 2131558473;
			
			// aapt resource value: 0x7f0d003a
			public const int triangle = 2131558458;
			
			// aapt resource value: 0x7f0d0106
			public const int tutorialOverlayImage = 2131558662;
			
			// aapt resource value: 0x7f0d0089
			public const int tvBgBorder1 = 2131558537;
			
			// aapt resource value: 0x7f0d008c
			public const int tvBgBorder2 = 2131558540;
			
			// aapt resource value: 0x7f0d008b
			public const int tvBgBox1 = 2131558539;
			
			// aapt resource value: 0x7f0d008e
			public const int tvBgBox2 = 2131558542;
			
			// aapt resource value: 0x7f0d00fd
			public const int tvBgBox3 = 2131558653;
			
			// aapt resource value: 0x7f0d00f9
			public const int tvBox1 = 2131558649;
			
			// aapt resource value: 0x7f0d00fa
			public const int tvBox2 = 2131558650;
			
			// aapt resource value: 0x7f0d00fe
			public const int tvBox3 = 2131558654;
			
			// aapt resource value: 0x7f0d00e4
			public const int tvDivider = 2131558628;
			
			// aapt resource value: 0x7f0d00a5
			public const int tvDividingLine = 2131558565;
			
			// aapt resource value: 0x7f0d0076
			public const int tvLine1 = 2131558518;
			
			// aapt resource value: 0x7f0d0079
			public const int tvLine2 = 2131558521;
			
			// aapt resource value: 0x7f0d007c
			public const int tvLine3 = 2131558524;
			
			// aapt resource value: 0x7f0d00b4
			public const int tvTakesUpSpace = 2131558580;
			
			// aapt resource value: 0x7f0d003b
			public const int underline = 2131558459;
			
			// aapt resource value: 0x7f0d0008
			public const int up = 2131558408;
			
			// aapt resource value: 0x7f0d0013
			public const int useLogo = 2131558419;
			
			// aapt resource value: 0x7f0d00d7
			public const int webView1 = 2131558615;
			
			// aapt resource value: 0x7f0d00fc
			public const int whiteBg = 2131558652;
			
			// aapt resource value: 0x7f0d001b
			public const int withText = 2131558427;
			
			// aapt resource value: 0x7f0d001e
			public const int wrap_content = 2131558430;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f0b0001
			public const int abc_config_activityDefaultDur = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int abc_config_activityShortDur = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int cancel_button_image_alpha = 2131427331;
			
			// aapt resource value: 0x7f0b0000
			public const int abc_max_action_buttons = 2131427328;
			
			// aapt resource value: 0x7f0b0004
			public const int status_bar_notification_info_maxnum = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int google_play_services_version = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int default_circle_indicator_orientation = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int default_title_indicator_footer_indicator_style = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int default_title_indicator_line_position = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public const int default_underline_indicator_fade_delay = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int default_underline_indicator_fade_length = 2131427338;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_title_item = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_up_container = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_bar_view_list_nav_layout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_menu_item_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_menu_layout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_mode_bar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_action_mode_close_item_material = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_activity_chooser_view = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_activity_chooser_view_list_item = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_alert_dialog_material = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_dialog_title_material = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_expanded_menu_layout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_list_menu_item_checkbox = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_list_menu_item_icon = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_list_menu_item_layout = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_list_menu_item_radio = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_popup_menu_item_layout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_screen_content_include = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_screen_simple = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_screen_simple_overlay_action_mode = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_screen_toolbar = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_search_view = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_select_dialog_material = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int abc_simple_dropdown_hint = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int AccountListView = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int AccountView = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int AddCardView = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int DemoRewardsView = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int InputDialogFragment = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int LocationListItem = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int LoyaltyAccountFragmentView = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int Main = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int MainScreenNoRewardsView = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int MainScreenRewardsButtonView = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int MainScreenRewardsOnlyView = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int MainScreenView = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int mr_media_route_chooser_dialog = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int mr_media_route_controller_material_dialog_b = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int mr_media_route_list_item = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int notification_media_action = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int notification_media_cancel_action = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int notification_template_big_media = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int notification_template_big_media_narrow = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int notification_template_lines = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int notification_template_media = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int notification_template_part_chronometer = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int notification_template_part_time = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int Order = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int OrderHistoryListItem = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int OrderHistoryListView = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int OrderHistoryView = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int PaymentMethodListItem = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int RegistrationView = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int RewardsView = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int select_dialog_item_material = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int select_dialog_multichoice_material = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int select_dialog_singlechoice_material = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int SignInView = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int SignUpView = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int StoresView = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int support_simple_spinner_dropdown_item = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int TutorialView = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int zxingscanneractivitylayout = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int zxingscannerfragmentlayout = 2130903104;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Raw {
			
			// aapt resource value: 0x7f060000
			public const int gtm_analytics = 2131099648;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f07004a
			public const int ApplicationName = 2131165258;
			
			// aapt resource value: 0x7f070049
			public const int Hello = 2131165257;
			
			// aapt resource value: 0x7f07000a
			public const int abc_action_bar_home_description = 2131165194;
			
			// aapt resource value: 0x7f070017
			public const int abc_action_bar_home_description_format = 2131165207;
			
			// aapt resource value: 0x7f070018
			public const int abc_action_bar_home_subtitle_description_format = 2131165208;
			
			// aapt resource value: 0x7f07000b
			public const int abc_action_bar_up_description = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int abc_action_menu_overflow_description = 2131165196;
			
			// aapt resource value: 0x7f07000d
			public const int abc_action_mode_done = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public const int abc_activity_chooser_view_see_all = 2131165198;
			
			// aapt resource value: 0x7f07000f
			public const int abc_activitychooserview_choose_application = 2131165199;
			
			// aapt resource value: 0x7f070019
			public const int abc_search_hint = 2131165209;
			
			// aapt resource value: 0x7f070010
			public const int abc_searchview_description_clear = 2131165200;
			
			// aapt resource value: 0x7f070011
			public const int abc_searchview_description_query = 2131165201;
			
			// aapt resource value: 0x7f070012
			public const int abc_searchview_description_search = 2131165202;
			
			// aapt resource value: 0x7f070013
			public const int abc_searchview_description_submit = 2131165203;
			
			// aapt resource value: 0x7f070014
			public const int abc_searchview_description_voice = 2131165204;
			
			// aapt resource value: 0x7f070015
			public const int abc_shareactionprovider_share_with = 2131165205;
			
			// aapt resource value: 0x7f070016
			public const int abc_shareactionprovider_share_with_application = 2131165206;
			
			// aapt resource value: 0x7f07001a
			public const int abc_toolbar_collapse_description = 2131165210;
			
			// aapt resource value: 0x7f070022
			public const int accept = 2131165218;
			
			// aapt resource value: 0x7f070027
			public const int auth_google_play_services_client_facebook_display_name = 2131165223;
			
			// aapt resource value: 0x7f070026
			public const int auth_google_play_services_client_google_display_name = 2131165222;
			
			// aapt resource value: 0x7f07001e
			public const int cast_notification_connected_message = 2131165214;
			
			// aapt resource value: 0x7f07001d
			public const int cast_notification_connecting_message = 2131165213;
			
			// aapt resource value: 0x7f07001f
			public const int cast_notification_disconnect = 2131165215;
			
			// aapt resource value: 0x7f07002a
			public const int common_android_wear_notification_needs_update_text = 2131165226;
			
			// aapt resource value: 0x7f070037
			public const int common_android_wear_update_text = 2131165239;
			
			// aapt resource value: 0x7f070035
			public const int common_android_wear_update_title = 2131165237;
			
			// aapt resource value: 0x7f070045
			public const int common_google_play_services_api_unavailable_text = 2131165253;
			
			// aapt resource value: 0x7f070033
			public const int common_google_play_services_enable_button = 2131165235;
			
			// aapt resource value: 0x7f070032
			public const int common_google_play_services_enable_text = 2131165234;
			
			// aapt resource value: 0x7f070031
			public const int common_google_play_services_enable_title = 2131165233;
			
			// aapt resource value: 0x7f07002c
			public const int common_google_play_services_error_notification_requested_by_msg = 2131165228;
			
			// aapt resource value: 0x7f070030
			public const int common_google_play_services_install_button = 2131165232;
			
			// aapt resource value: 0x7f07002e
			public const int common_google_play_services_install_text_phone = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public const int common_google_play_services_install_text_tablet = 2131165231;
			
			// aapt resource value: 0x7f07002d
			public const int common_google_play_services_install_title = 2131165229;
			
			// aapt resource value: 0x7f07003d
			public const int common_google_play_services_invalid_account_text = 2131165245;
			
			// aapt resource value: 0x7f07003c
			public const int common_google_play_services_invalid_account_title = 2131165244;
			
			// aapt resource value: 0x7f07002b
			public const int common_google_play_services_needs_enabling_title = 2131165227;
			
			// aapt resource value: 0x7f07003b
			public const int common_google_play_services_network_error_text = 2131165243;
			
			// aapt resource value: 0x7f07003a
			public const int common_google_play_services_network_error_title = 2131165242;
			
			// aapt resource value: 0x7f070029
			public const int common_google_play_services_notification_needs_update_title = 2131165225;
			
			// aapt resource value: 0x7f070028
			public const int common_google_play_services_notification_ticker = 2131165224;
			
			// aapt resource value: 0x7f070047
			public const int common_google_play_services_sign_in_failed_text = 2131165255;
			
			// aapt resource value: 0x7f070046
			public const int common_google_play_services_sign_in_failed_title = 2131165254;
			
			// aapt resource value: 0x7f07003e
			public const int common_google_play_services_unknown_issue = 2131165246;
			
			// aapt resource value: 0x7f070040
			public const int common_google_play_services_unsupported_text = 2131165248;
			
			// aapt resource value: 0x7f07003f
			public const int common_google_play_services_unsupported_title = 2131165247;
			
			// aapt resource value: 0x7f070041
			public const int common_google_play_services_update_button = 2131165249;
			
			// aapt resource value: 0x7f070036
			public const int common_google_play_services_update_text = 2131165238;
			
			// aapt resource value: 0x7f070034
			public const int common_google_play_services_update_title = 2131165236;
			
			// aapt resource value: 0x7f070039
			public const int common_google_play_services_updating_text = 2131165241;
			
			// aapt resource value: 0x7f070038
			public const int common_google_play_services_updating_title = 2131165240;
			
			// aapt resource value: 0x7f070044
			public const int common_open_on_phone = 2131165252;
			
			// aapt resource value: 0x7f070042
			public const int common_signin_button_text = 2131165250;
			
			// aapt resource value: 0x7f070043
			public const int common_signin_button_text_long = 2131165251;
			
			// aapt resource value: 0x7f070025
			public const int create_calendar_message = 2131165221;
			
			// aapt resource value: 0x7f070024
			public const int create_calendar_title = 2131165220;
			
			// aapt resource value: 0x7f070023
			public const int decline = 2131165219;
			
			// aapt resource value: 0x7f070048
			public const int library_name = 2131165256;
			
			// aapt resource value: 0x7f070000
			public const int mr_media_route_button_content_description = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int mr_media_route_chooser_searching = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int mr_media_route_chooser_title = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int mr_media_route_controller_disconnect = 2131165187;
			
			// aapt resource value: 0x7f070006
			public const int mr_media_route_controller_pause = 2131165190;
			
			// aapt resource value: 0x7f070007
			public const int mr_media_route_controller_play = 2131165191;
			
			// aapt resource value: 0x7f070008
			public const int mr_media_route_controller_settings_description = 2131165192;
			
			// aapt resource value: 0x7f070009
			public const int mr_media_route_controller_stop = 2131165193;
			
			// aapt resource value: 0x7f070004
			public const int mr_system_route_name = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int mr_user_route_category_name = 2131165189;
			
			// aapt resource value: 0x7f07001b
			public const int status_bar_notification_info_overflow = 2131165211;
			
			// aapt resource value: 0x7f070021
			public const int store_picture_message = 2131165217;
			
			// aapt resource value: 0x7f070020
			public const int store_picture_title = 2131165216;
			
			// aapt resource value: 0x7f07001c
			public const int wallet_buy_button_place_holder = 2131165212;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591

/*
 * Converts native td_api input structures, reached by raw pointer, into the managed
 * Telegram.Td.Api objects of the same shape. Each ToManaged overload reads its struct's fields in
 * constructor order and passes them straight into the managed constructor, calling other overloads
 * or typed helpers for nested values. Optional nested objects are checked with IsSet before Get,
 * so an unset field becomes null instead of being dereferenced. Native integer flags become bool
 * through a != 0 test. Two vector helpers walk a begin/end pointer pair to build arrays. Callers
 * must pass a pointer to a live struct, and nothing here frees native memory.
 */
using td;
using Telegram.Td;
using Telegram.Td.Api;

internal partial class Module1
{
    /// <summary>
    /// Reply markup and message content are converted by ToManagedReplyMarkup and
    /// ToManagedInputMessageContent rather than the IsSet/Get pattern, so how an empty field is
    /// handled is decided inside those helpers.
    /// </summary>
    internal static unsafe InputInlineQueryResultVoiceNote ToManaged(td_api.inputInlineQueryResultVoiceNote* from)
    {
        return new InputInlineQueryResultVoiceNote(ToManagedString(&from->id), ToManagedString(&from->title), ToManagedString(&from->voice_note_url), from->voice_note_duration, ToManagedReplyMarkup(&from->reply_markup), ToManagedInputMessageContent(&from->input_message_content));
    }
    internal static unsafe InputInvoiceMessage ToManaged(td_api.inputInvoiceMessage* from)
    {
        // Both ids are copied unchanged; there are no nested objects, so this conversion has no
        // null path.
        return new InputInvoiceMessage(from->chat_id, from->message_id);
    }
    internal static unsafe InputInvoiceName ToManaged(td_api.inputInvoiceName* from)
    {
        return new InputInvoiceName(ToManagedString(&from->name));
    }
    internal static unsafe InputInvoiceTelegram ToManaged(td_api.inputInvoiceTelegram* from)
    {
        // The purpose field is converted by ToManagedTelegramPaymentPurpose, which picks the
        // managed subtype; this method only wraps the result.
        return new InputInvoiceTelegram(ToManagedTelegramPaymentPurpose(&from->purpose));
    }
    internal static unsafe InputMessageText ToManaged(td_api.inputMessageText* from)
    {
        // Text and link preview options each become null when unset. Any nonzero clear_draft
        // counts as true, so a stored 1 and a stored 255 both give true.
        return new InputMessageText(IsSet(&from->text) ? ToManaged(Get(&from->text)) : null, IsSet(&from->link_preview_options) ? ToManaged(Get(&from->link_preview_options)) : null, from->clear_draft != 0);
    }
    internal static unsafe InputMessageAnimation ToManaged(td_api.inputMessageAnimation* from)
    {
        // Arguments must stay in the managed constructor's order: file, thumbnail, sticker ids,
        // duration, width, height, caption, then the two flags. Swapping width and height would
        // still compile, because both are integers.
        return new InputMessageAnimation(ToManagedInputFile(&from->animation), IsSet(&from->thumbnail) ? ToManaged(Get(&from->thumbnail)) : null, ToManagedInt32Array(&from->added_sticker_file_ids), from->duration, from->width, from->height, IsSet(&from->caption) ? ToManaged(Get(&from->caption)) : null, from->show_caption_above_media != 0, from->has_spoiler != 0);
    }
    internal static unsafe InputMessageAudio ToManaged(td_api.inputMessageAudio* from)
    {
        // Title and performer are always converted to strings; only the album cover thumbnail and
        // the caption can come back null.
        return new InputMessageAudio(ToManagedInputFile(&from->audio), IsSet(&from->album_cover_thumbnail) ? ToManaged(Get(&from->album_cover_thumbnail)) : null, from->duration, ToManagedString(&from->title), ToManagedString(&from->performer), IsSet(&from->caption) ? ToManaged(Get(&from->caption)) : null);
    }
    internal static unsafe InputMessageDocument ToManaged(td_api.inputMessageDocument* from)
    {
        // disable_content_type_detection is a native integer flag, so it is turned into a bool
        // here instead of being passed on.
        return new InputMessageDocument(ToManagedInputFile(&from->document), IsSet(&from->thumbnail) ? ToManaged(Get(&from->thumbnail)) : null, from->disable_content_type_detection != 0, IsSet(&from->caption) ? ToManaged(Get(&from->caption)) : null);
    }
    internal static unsafe InputMessagePaidMedia ToManaged(td_api.inputMessagePaidMedia* from)
    {
        // star_count is copied raw; the media list goes through the vector helper below, so an
        // unset entry appears as a null element rather than being dropped.
        return new InputMessagePaidMedia(from->star_count, ToManagedInputPaidMediaArray(&from->paid_media), IsSet(&from->caption) ? ToManaged(Get(&from->caption)) : null, from->show_caption_above_media != 0, ToManagedString(&from->payload));
    }

    /// <summary>
    /// Builds a managed array from a native vector whose first two 4-byte words are the begin and
    /// end pointers of a run of 4-byte element pointers.
    /// </summary>
    internal static unsafe InputPaidMedia[] ToManagedInputPaidMediaArray(std.InputPaidMediaVector* vec)
    {
        var next = *(tl.InputPaidMediaPtr**)vec;
        // The end pointer sits 4 bytes after the begin pointer, so this layout assumes 4-byte
        // pointers; on a 64-bit layout both the offset and the stride would differ.
        var last = *(tl.InputPaidMediaPtr**)((byte*)vec + 4);
        // Element count is the byte distance divided by 4 through >> 2. For three entries, last -
        // next is 12 bytes and 12 >> 2 gives 3. An empty vector has next == last, so the result is
        // a zero-length array and the loop never runs.
        var arr = new InputPaidMedia[((byte*)last - (byte*)next) >> 2];
        int i = 0;
        while (next != last)
        {
            // An unset slot is stored as null rather than skipped, so each managed index matches
            // its native position.
            arr[i] = IsSet(next) ? ToManaged(Get(next)) : null;
            // The step of 4 bytes must equal the divisor used for the count above; otherwise i
            // would run past or fall short of the array length.
            next = (tl.InputPaidMediaPtr*)((byte*)next + 4);
            i++;
        }
        return arr;
    }
    internal static unsafe InputMessagePhoto ToManaged(td_api.inputMessagePhoto* from)
    {
        // Self-destruct type is converted by its own helper, while width, height and the sticker
        // id list are copied or converted without any null check.
        return new InputMessagePhoto(ToManagedInputFile(&from->photo), IsSet(&from->thumbnail) ? ToManaged(Get(&from->thumbnail)) : null, ToManagedInt32Array(&from->added_sticker_file_ids), from->width, from->height, IsSet(&from->caption) ? ToManaged(Get(&from->caption)) : null, from->show_caption_above_media != 0, ToManagedMessageSelfDestructType(&from->self_destruct_type), from->has_spoiler != 0);
    }
    internal static unsafe InputMessageSticker ToManaged(td_api.inputMessageSticker* from)
    {
        return new InputMessageSticker(ToManagedInputFile(&from->sticker), IsSet(&from->thumbnail) ? ToManaged(Get(&from->thumbnail)) : null, from->width, from->height, ToManagedString(&from->emoji));
    }
    internal static unsafe InputMessageVideo ToManaged(td_api.inputMessageVideo* from)
    {
        // Unlike the thumbnail, cover goes through ToManagedInputFile with no IsSet gate, and
        // start_timestamp is passed as a raw number.
        return new InputMessageVideo(ToManagedInputFile(&from->video), IsSet(&from->thumbnail) ? ToManaged(Get(&from->thumbnail)) : null, ToManagedInputFile(&from->cover), from->start_timestamp, ToManagedInt32Array(&from->added_sticker_file_ids), from->duration, from->width, from->height, from->supports_streaming != 0, IsSet(&from->caption) ? ToManaged(Get(&from->caption)) : null, from->show_caption_above_media != 0, ToManagedMessageSelfDestructType(&from->self_destruct_type), from->has_spoiler != 0);
    }
    internal static unsafe InputMessageVideoNote ToManaged(td_api.inputMessageVideoNote* from)
    {
        // length is copied as-is next to duration; only the thumbnail can become null here.
        return new InputMessageVideoNote(ToManagedInputFile(&from->video_note), IsSet(&from->thumbnail) ? ToManaged(Get(&from->thumbnail)) : null, from->duration, from->length, ToManagedMessageSelfDestructType(&from->self_destruct_type));
    }
    internal static unsafe InputMessageVoiceNote ToManaged(td_api.inputMessageVoiceNote* from)
    {
        // The waveform is converted with ToManagedBytes, so it arrives as a byte array.
        return new InputMessageVoiceNote(ToManagedInputFile(&from->voice_note), from->duration, ToManagedBytes(&from->waveform), IsSet(&from->caption) ? ToManaged(Get(&from->caption)) : null, ToManagedMessageSelfDestructType(&from->self_destruct_type));
    }
    internal static unsafe InputMessageLocation ToManaged(td_api.inputMessageLocation* from)
    {
        // Location is passed by field address to ToManagedLocation; live_period, heading and
        // proximity_alert_radius are copied unchanged.
        return new InputMessageLocation(ToManagedLocation(&from->location), from->live_period, from->heading, from->proximity_alert_radius);
    }
    internal static unsafe InputMessageVenue ToManaged(td_api.inputMessageVenue* from)
    {
        // The whole payload is one optional venue, so an unset venue yields a message whose venue
        // is null.
        return new InputMessageVenue(IsSet(&from->venue) ? ToManaged(Get(&from->venue)) : null);
    }
    internal static unsafe InputMessageContact ToManaged(td_api.inputMessageContact* from)
    {
        return new InputMessageContact(IsSet(&from->contact) ? ToManaged(Get(&from->contact)) : null);
    }
    internal static unsafe InputMessageDice ToManaged(td_api.inputMessageDice* from)
    {
        // Emoji is always converted; clear_draft follows the same nonzero-means-true rule as text
        // messages.
        return new InputMessageDice(ToManagedString(&from->emoji), from->clear_draft != 0);
    }
    internal static unsafe InputMessageGame ToManaged(td_api.inputMessageGame* from)
    {
        return new InputMessageGame(from->bot_user_id, ToManagedString(&from->game_short_name));
    }
    internal static unsafe InputMessageInvoice ToManaged(td_api.inputMessageInvoice* from)
    {
        // The payload is converted as bytes while provider_data is a string. Invoice, paid media
        // and the paid media caption are the only optional parts and become null when unset.
        return new InputMessageInvoice(IsSet(&from->invoice) ? ToManaged(Get(&from->invoice)) : null, ToManagedString(&from->title), ToManagedString(&from->description), ToManagedString(&from->photo_url), from->photo_size, from->photo_width, from->photo_height, ToManagedBytes(&from->payload), ToManagedString(&from->provider_token), ToManagedString(&from->provider_data), ToManagedString(&from->start_parameter), IsSet(&from->paid_media) ? ToManaged(Get(&from->paid_media)) : null, IsSet(&from->paid_media_caption) ? ToManaged(Get(&from->paid_media_caption)) : null);
    }
    internal static unsafe InputMessagePoll ToManaged(td_api.inputMessagePoll* from)
    {
        // Options are built with the FormattedText vector helper, so an unset option becomes a
        // null element in place. open_period and close_date are copied raw.
        return new InputMessagePoll(IsSet(&from->question) ? ToManaged(Get(&from->question)) : null, ToManagedFormattedTextArray(&from->options), from->is_anonymous != 0, ToManagedPollType(&from->type), from->open_period, from->close_date, from->is_closed != 0);
    }

    /// <summary>
    /// Same begin/end walk as the paid media helper: 4-byte begin and end words, length from the
    /// byte distance &gt;&gt; 2, and null for each unset entry.
    /// </summary>
    internal static unsafe FormattedText[] ToManagedFormattedTextArray(std.FormattedTextVector* vec)
    {
        var next = *(tl.FormattedTextPtr**)vec;
        var last = *(tl.FormattedTextPtr**)((byte*)vec + 4);
        var arr = new FormattedText[((byte*)last - (byte*)next) >> 2];
        int i = 0;
        while (next != last)
        {
            arr[i] = IsSet(next) ? ToManaged(Get(next)) : null;
            next = (tl.FormattedTextPtr*)((byte*)next + 4);
            i++;
        }
        return arr;
    }
    internal static unsafe InputMessageStory ToManaged(td_api.inputMessageStory* from)
    {
        // Only the two identifiers are copied, with no nested objects to convert.
        return new InputMessageStory(from->story_sender_chat_id, from->story_id);
    }
    internal static unsafe InputMessageChecklist ToManaged(td_api.inputMessageChecklist* from)
    {
        return new InputMessageChecklist(IsSet(&from->checklist) ? ToManaged(Get(&from->checklist)) : null);
    }
    internal static unsafe InputMessageForwarded ToManaged(td_api.inputMessageForwarded* from)
    {
        // The replace flag and the new start timestamp are passed separately; the timestamp is
        // copied even when the flag is false. Copy options become null when unset.
        return new InputMessageForwarded(from->from_chat_id, from->message_id, from->in_game_share != 0, from->replace_video_start_timestamp != 0, from->new_video_start_timestamp, IsSet(&from->copy_options) ? ToManaged(Get(&from->copy_options)) : null);
    }
    internal static unsafe InputMessageReplyToMessage ToManaged(td_api.inputMessageReplyToMessage* from)
    {
        // The quote is optional; checklist_task_id is copied raw whether or not a quote is
        // present.
        return new InputMessageReplyToMessage(from->message_id, IsSet(&from->quote) ? ToManaged(Get(&from->quote)) : null, from->checklist_task_id);
    }
    internal static unsafe InputMessageReplyToExternalMessage ToManaged(td_api.inputMessageReplyToExternalMessage* from)
    {
        // This matches the reply-to-message conversion but also carries the chat id of the
        // replied-to message.
        return new InputMessageReplyToExternalMessage(from->chat_id, from->message_id, IsSet(&from->quote) ? ToManaged(Get(&from->quote)) : null, from->checklist_task_id);
    }
    internal static unsafe InputMessageReplyToStory ToManaged(td_api.inputMessageReplyToStory* from)
    {
        return new InputMessageReplyToStory(from->story_sender_chat_id, from->story_id);
    }
    internal static unsafe InputPaidMedia ToManaged(td_api.inputPaidMedia* from)
    {
        // The media type goes through ToManagedInputPaidMediaType, and media goes through
        // ToManagedInputFile with no null gate; only the thumbnail uses IsSet.
        return new InputPaidMedia(ToManagedInputPaidMediaType(&from->type), ToManagedInputFile(&from->media), IsSet(&from->thumbnail) ? ToManaged(Get(&from->thumbnail)) : null, ToManagedInt32Array(&from->added_sticker_file_ids), from->width, from->height);
    }
    internal static unsafe InputPaidMediaTypePhoto ToManaged(td_api.inputPaidMediaTypePhoto* from)
    {
        // The native struct's fields are not read; a new empty managed object is returned for any
        // input.
        return new InputPaidMediaTypePhoto();
    }
    internal static unsafe InputPaidMediaTypeVideo ToManaged(td_api.inputPaidMediaTypeVideo* from)
    {
        // Cover, start_timestamp, duration and the streaming flag are the video-specific data that
        // the photo type lacks.
        return new InputPaidMediaTypeVideo(ToManagedInputFile(&from->cover), from->start_timestamp, from->duration, from->supports_streaming != 0);
    }
    internal static unsafe InputPassportElementPersonalDetails ToManaged(td_api.inputPassportElementPersonalDetails* from)
    {
        // Each identity-style passport element wraps one optional nested object, which becomes
        // null when unset.
        return new InputPassportElementPersonalDetails(IsSet(&from->personal_details) ? ToManaged(Get(&from->personal_details)) : null);
    }
    internal static unsafe InputPassportElementPassport ToManaged(td_api.inputPassportElementPassport* from)
    {
        return new InputPassportElementPassport(IsSet(&from->passport) ? ToManaged(Get(&from->passport)) : null);
    }
    internal static unsafe InputPassportElementDriverLicense ToManaged(td_api.inputPassportElementDriverLicense* from)
    {
        return new InputPassportElementDriverLicense(IsSet(&from->driver_license) ? ToManaged(Get(&from->driver_license)) : null);
    }
    internal static unsafe InputPassportElementIdentityCard ToManaged(td_api.inputPassportElementIdentityCard* from)
    {
        return new InputPassportElementIdentityCard(IsSet(&from->identity_card) ? ToManaged(Get(&from->identity_card)) : null);
    }
    internal static unsafe InputPassportElementInternalPassport ToManaged(td_api.inputPassportElementInternalPassport* from)
    {
        return new InputPassportElementInternalPassport(IsSet(&from->internal_passport) ? ToManaged(Get(&from->internal_passport)) : null);
    }
    internal static unsafe InputPassportElementAddress ToManaged(td_api.inputPassportElementAddress* from)
    {
        return new InputPassportElementAddress(IsSet(&from->address) ? ToManaged(Get(&from->address)) : null);
    }
    internal static unsafe InputPassportElementUtilityBill ToManaged(td_api.inputPassportElementUtilityBill* from)
    {
        // Document-style elements pass their field to ToManagedInputPersonalDocument instead of
        // the IsSet/Get pattern used by the identity elements above.
        return new InputPassportElementUtilityBill(ToManagedInputPersonalDocument(&from->utility_bill));
    }
    internal static unsafe InputPassportElementBankStatement ToManaged(td_api.inputPassportElementBankStatement* from)
    {
        return new InputPassportElementBankStatement(ToManagedInputPersonalDocument(&from->bank_statement));
    }
    internal static unsafe InputPassportElementRentalAgreement ToManaged(td_api.inputPassportElementRentalAgreement* from)
    {
        return new InputPassportElementRentalAgreement(ToManagedInputPersonalDocument(&from->rental_agreement));
    }
    internal static unsafe InputPassportElementPassportRegistration ToManaged(td_api.inputPassportElementPassportRegistration* from)
    {
        return new InputPassportElementPassportRegistration(ToManagedInputPersonalDocument(&from->passport_registration));
    }
    internal static unsafe InputPassportElementTemporaryRegistration ToManaged(td_api.inputPassportElementTemporaryRegistration* from)
    {
        return new InputPassportElementTemporaryRegistration(ToManagedInputPersonalDocument(&from->temporary_registration));
    }
    internal static unsafe InputPassportElementPhoneNumber ToManaged(td_api.inputPassportElementPhoneNumber* from)
    {
        // Phone number and email elements carry a single string and no nested object.
        return new InputPassportElementPhoneNumber(ToManagedString(&from->phone_number));
    }
    internal static unsafe InputPassportElementEmailAddress ToManaged(td_api.inputPassportElementEmailAddress* from)
    {
        return new InputPassportElementEmailAddress(ToManagedString(&from->email_address));
    }
    internal static unsafe InputPassportElementError ToManaged(td_api.inputPassportElementError* from)
    {
        // Element type and error source are each resolved by a typed helper; the message is a
        // plain string.
        return new InputPassportElementError(ToManagedPassportElementType(&from->type), ToManagedString(&from->message), ToManagedInputPassportElementErrorSource(&from->source));
    }
    internal static unsafe InputPassportElementErrorSourceUnspecified ToManaged(td_api.inputPassportElementErrorSourceUnspecified* from)
    {
        // Every error source variant reduces to hash bytes, plus a field name for data fields,
        // converted with ToManagedBytes.
        return new InputPassportElementErrorSourceUnspecified(ToManagedBytes(&from->element_hash));
    }
    internal static unsafe InputPassportElementErrorSourceDataField ToManaged(td_api.inputPassportElementErrorSourceDataField* from)
    {
        return new InputPassportElementErrorSourceDataField(ToManagedString(&from->field_name), ToManagedBytes(&from->data_hash));
    }
    internal static unsafe InputPassportElementErrorSourceFrontSide ToManaged(td_api.inputPassportElementErrorSourceFrontSide* from)
    {
        return new InputPassportElementErrorSourceFrontSide(ToManagedBytes(&from->file_hash));
    }
    internal static unsafe InputPassportElementErrorSourceReverseSide ToManaged(td_api.inputPassportElementErrorSourceReverseSide* from)
    {
        return new InputPassportElementErrorSourceReverseSide(ToManagedBytes(&from->file_hash));
    }
    internal static unsafe InputPassportElementErrorSourceSelfie ToManaged(td_api.inputPassportElementErrorSourceSelfie* from)
    {
        return new InputPassportElementErrorSourceSelfie(ToManagedBytes(&from->file_hash));
    }
    internal static unsafe InputPassportElementErrorSourceTranslationFile ToManaged(td_api.inputPassportElementErrorSourceTranslationFile* from)
    {
        return new InputPassportElementErrorSourceTranslationFile(ToManagedBytes(&from->file_hash));
    }
    internal static unsafe InputPassportElementErrorSourceTranslationFiles ToManaged(td_api.inputPassportElementErrorSourceTranslationFiles* from)
    {
        // The plural file_hashes field still goes through ToManagedBytes, the same helper used for
        // a single hash.
        return new InputPassportElementErrorSourceTranslationFiles(ToManagedBytes(&from->file_hashes));
    }
    internal static unsafe InputPassportElementErrorSourceFile ToManaged(td_api.inputPassportElementErrorSourceFile* from)
    {
        return new InputPassportElementErrorSourceFile(ToManagedBytes(&from->file_hash));
    }
    internal static unsafe InputPassportElementErrorSourceFiles ToManaged(td_api.inputPassportElementErrorSourceFiles* from)
    {
        return new InputPassportElementErrorSourceFiles(ToManagedBytes(&from->file_hashes));
    }
    internal static unsafe InputPersonalDocument ToManaged(td_api.inputPersonalDocument* from)
    {
        // Both files and translation use ToManagedInputFileArray, so each becomes its own managed
        // array.
        return new InputPersonalDocument(ToManagedInputFileArray(&from->files), ToManagedInputFileArray(&from->translation));
    }
    internal static unsafe InputSticker ToManaged(td_api.inputSticker* from)
    {
        // Mask position is optional and becomes null when unset; keywords are converted into a
        // string array.
        return new InputSticker(ToManagedInputFile(&from->sticker), ToManagedStickerFormat(&from->format), ToManagedString(&from->emojis), IsSet(&from->mask_position) ? ToManaged(Get(&from->mask_position)) : null, ToManagedStringArray(&from->keywords));
    }
    internal static unsafe InputStoryArea ToManaged(td_api.inputStoryArea* from)
    {
        // Position is optional; the area type is chosen by ToManagedInputStoryAreaType.
        return new InputStoryArea(IsSet(&from->position) ? ToManaged(Get(&from->position)) : null, ToManagedInputStoryAreaType(&from->type));
    }
    internal static unsafe InputStoryAreaTypeLocation ToManaged(td_api.inputStoryAreaTypeLocation* from)
    {
        // Location is always converted, while the address becomes null when unset.
        return new InputStoryAreaTypeLocation(ToManagedLocation(&from->location), IsSet(&from->address) ? ToManaged(Get(&from->address)) : null);
    }
    internal static unsafe InputStoryAreaTypeFoundVenue ToManaged(td_api.inputStoryAreaTypeFoundVenue* from)
    {
        // query_id is copied raw and paired with the string result_id.
        return new InputStoryAreaTypeFoundVenue(from->query_id, ToManagedString(&from->result_id));
    }
    internal static unsafe InputStoryAreaTypePreviousVenue ToManaged(td_api.inputStoryAreaTypePreviousVenue* from)
    {
        return new InputStoryAreaTypePreviousVenue(ToManagedString(&from->venue_provider), ToManagedString(&from->venue_id));
    }
    internal static unsafe InputStoryAreaTypeSuggestedReaction ToManaged(td_api.inputStoryAreaTypeSuggestedReaction* from)
    {
        // Reaction type is resolved by its helper; is_dark and is_flipped use the
        // nonzero-means-true rule.
        return new InputStoryAreaTypeSuggestedReaction(ToManagedReactionType(&from->reaction_type), from->is_dark != 0, from->is_flipped != 0);
    }
    internal static unsafe InputStoryAreaTypeMessage ToManaged(td_api.inputStoryAreaTypeMessage* from)
    {
        return new InputStoryAreaTypeMessage(from->chat_id, from->message_id);
    }
    internal static unsafe InputStoryAreaTypeLink ToManaged(td_api.inputStoryAreaTypeLink* from)
    {
        return new InputStoryAreaTypeLink(ToManagedString(&from->url));
    }
    internal static unsafe InputStoryAreaTypeWeather ToManaged(td_api.inputStoryAreaTypeWeather* from)
    {
        // temperature and background_color are copied unchanged; only the emoji needs conversion.
        return new InputStoryAreaTypeWeather(from->temperature, ToManagedString(&from->emoji), from->background_color);
    }
}
